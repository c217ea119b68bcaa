// A stand-in for ETABS's API (ETABSv1), which can't be had here: ETABS is a CAD program that
// can't run on this machine. It holds one model in memory, read from the text file that the
// environment variable ETABS_MODEL names, and keeps only the members that PierSpandrelLabel calls.
// As in the API, 0 is success and anything else failure.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ETABSv1;

public enum eItemType { Objects }

public enum eLoadPatternType { Quake }

public interface cHelper
{
    cOAPI CreateObject(string fullPath);
    cOAPI GetObject(string typeName);
}

/// <summary>Gives a new stand-in ETABS, whatever the path, or the one last started.</summary>
public class Helper : cHelper
{
    public cOAPI CreateObject(string fullPath) => new cOAPI();

    public cOAPI GetObject(string typeName) => cOAPI.Running ?? throw new InvalidOperationException("No ETABS is running");
}

public class cOAPI
{
    internal static cOAPI Running;

    public cSapModel SapModel { get; } = new cSapModel();

    /// <summary>Reads the model from the file that ETABS_MODEL names (none: an empty model).</summary>
    public int ApplicationStart()
    {
        string path = Environment.GetEnvironmentVariable("ETABS_MODEL");
        Running = this;
        if (string.IsNullOrEmpty(path)) return 0;
        try
        {
            SapModel.Load(path);
            return 0;
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is FormatException)
        {
            return 1;
        }
    }
}

/// <summary>One object of the model, as GetSelected reports it, with its labels.</summary>
internal class ModelObject
{
    public int Type;
    public string Name;
    public bool Selected;
    public string Pier = "None";
    public string Spandrel = "None";
}

public class cSapModel
{
    internal const int FrameType = 2;
    internal const int AreaType = 5;

    internal string FileName = "";
    internal readonly List<ModelObject> Objects = new List<ModelObject>();
    internal readonly List<string> Piers = new List<string>();
    internal readonly List<string> Spandrels = new List<string>();
    internal readonly List<string> Patterns = new List<string>();

    public cSapModel()
    {
        View = new cView(this);
        SelectObj = new cSelect(this);
        SpandrelLabel = new cSpandrelLabel(this);
        PierLabel = new cPierLabel(this);
        AreaObj = new cLabelledObject(this, AreaType);
        FrameObj = new cLabelledObject(this, FrameType);
        LoadPatterns = new cLoadPatterns(this);
    }

    public cView View { get; }
    public cSelect SelectObj { get; }
    public cSpandrelLabel SpandrelLabel { get; }
    public cPierLabel PierLabel { get; }
    public cLabelledObject AreaObj { get; }
    public cLabelledObject FrameObj { get; }
    public cLoadPatterns LoadPatterns { get; }

    /// <summary>One object a line: its type number, its unique name, and "selected" where selected.</summary>
    internal void Load(string path)
    {
        foreach (string line in File.ReadAllLines(path))
        {
            string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            if (words.Length < 2) throw new FormatException("No name for the object on: " + line);
            Objects.Add(new ModelObject
            {
                Type = int.Parse(words[0]),
                Name = words[1],
                Selected = words.Length > 2 && words[2] == "selected"
            });
        }
        FileName = Path.GetFullPath(path);
    }

    public string GetModelFilename(bool IncludePath = true) => IncludePath ? FileName : Path.GetFileName(FileName);
}

/// <summary>The stand-in's view: it writes the model to standard output.</summary>
public class cView
{
    private readonly cSapModel model;

    internal cView(cSapModel model) => this.model = model;

    public int RefreshView(int Window = 0, bool Zoom = true)
    {
        Console.WriteLine("View of " + model.GetModelFilename(false) + ":");
        foreach (ModelObject o in model.Objects)
            Console.WriteLine($"  {o.Type} {o.Name}: pier {o.Pier}, spandrel {o.Spandrel}");
        Console.WriteLine("  Pier labels: " + string.Join(" ", model.Piers));
        Console.WriteLine("  Spandrel labels: " + string.Join(" ", model.Spandrels));
        return 0;
    }
}

public class cSelect
{
    private readonly cSapModel model;

    internal cSelect(cSapModel model) => this.model = model;

    public int GetSelected(ref int NumberItems, ref int[] ObjectType, ref string[] ObjectName)
    {
        var selected = model.Objects.Where(o => o.Selected).ToList();
        NumberItems = selected.Count;
        ObjectType = selected.Select(o => o.Type).ToArray();
        ObjectName = selected.Select(o => o.Name).ToArray();
        return 0;
    }
}

public class cSpandrelLabel
{
    private readonly cSapModel model;

    internal cSpandrelLabel(cSapModel model) => this.model = model;

    public int SetSpandrel(string Name, bool IsMultiStory) => Define(model.Spandrels, Name);

    /// <summary>The third array tells, for each label, whether an object has it.</summary>
    public int GetNameList(ref int NumberNames, ref string[] MyName, ref bool[] IsAssigned)
    {
        NumberNames = model.Spandrels.Count;
        MyName = model.Spandrels.ToArray();
        IsAssigned = MyName.Select(n => model.Objects.Any(o => o.Spandrel == n)).ToArray();
        return 0;
    }

    public int Delete(string Name) => model.Objects.Any(o => o.Spandrel == Name) ? 1 : Undefine(model.Spandrels, Name);

    internal static int Define(List<string> labels, string name)
    {
        if (labels.Contains(name)) return 1;
        labels.Add(name);
        return 0;
    }

    internal static int Undefine(List<string> labels, string name) => labels.Remove(name) ? 0 : 1;
}

public class cPierLabel
{
    private readonly cSapModel model;

    internal cPierLabel(cSapModel model) => this.model = model;

    public int SetPier(string Name) => cSpandrelLabel.Define(model.Piers, Name);

    public int GetNameList(ref int NumberNames, ref string[] MyName)
    {
        NumberNames = model.Piers.Count;
        MyName = model.Piers.ToArray();
        return 0;
    }

    public int Delete(string Name) => model.Objects.Any(o => o.Pier == Name) ? 1 : cSpandrelLabel.Undefine(model.Piers, Name);
}

/// <summary>AreaObj and FrameObj: labels for the objects of one type.</summary>
public class cLabelledObject
{
    private readonly cSapModel model;
    private readonly int type;

    internal cLabelledObject(cSapModel model, int type)
    {
        this.model = model;
        this.type = type;
    }

    public int SetPier(string Name, string PierName, eItemType ItemType = eItemType.Objects)
    {
        ModelObject o = Find(Name);
        if (o == null || !model.Piers.Contains(PierName)) return 1;
        o.Pier = PierName;
        return 0;
    }

    public int SetSpandrel(string Name, string SpandrelName, eItemType ItemType = eItemType.Objects)
    {
        ModelObject o = Find(Name);
        if (o == null || !model.Spandrels.Contains(SpandrelName)) return 1;
        o.Spandrel = SpandrelName;
        return 0;
    }

    private ModelObject Find(string name) => model.Objects.FirstOrDefault(o => o.Type == type && o.Name == name);
}

public class cLoadPatterns
{
    private readonly cSapModel model;

    internal cLoadPatterns(cSapModel model) => this.model = model;

    public int Add(string Name, eLoadPatternType MyType) => cSpandrelLabel.Define(model.Patterns, Name);
}
