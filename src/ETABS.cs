/*
 * Connects to ETABS through its API, either by attaching to a running instance or by starting one
 * from a program path, and keeps the application object and its model in static fields.
 * addLoadPattern reads that model, so Attach or a successful Start must run first.
 */
using ETABSv1;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;

namespace PierSpandrelLabel;

[StandardModule]
sealed class ETABS
{
    public static cSapModel mySapModelE;

    public static cOAPI myETABSObjectE;
    private static ushort A;

    public static void Attach()
    {
        myETABSObjectE = (cOAPI)Interaction.GetObject(null, "CSI.ETABS.API.ETABSObject");
        mySapModelE = myETABSObjectE.SapModel;

        // mySapModelE came from the earlier lookup; this second lookup only replaces the
        // application object.
        cHelper helper = new Helper();
        myETABSObjectE = helper.GetObject("CSI.ETABS.API.ETABSObject");

        int ret = mySapModelE.View.RefreshView(0, true);

        if (ret == 0) Interaction.MsgBox("Success Attaching to " + mySapModelE.GetModelFilename(false));
    }

    public static void addLoadPattern()
    {
        // Adds a quake-type load pattern named EQXE to the current model.
        int ret = mySapModelE.LoadPatterns.Add("EQXE", eLoadPatternType.Quake);
    }

    public static void Start(string path)
    {
        int ret = -1;
        cHelper helper = new Helper();

        try
        {
            myETABSObjectE = helper.CreateObject(path);
            ret = myETABSObjectE.ApplicationStart();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            Interaction.MsgBox(ex.Message);
            ProjectData.ClearProjectError();
        }
        // If CreateObject or ApplicationStart throws, ret keeps its initial -1 and the success
        // branch is skipped.
        if (ret == 0)
        {
            // The model is taken only when ApplicationStart returned 0, so after a failure
            // mySapModelE keeps any earlier value.
            mySapModelE = myETABSObjectE.SapModel;

            Interaction.MsgBox("Success Starting ETABS");
        }
    }
}
