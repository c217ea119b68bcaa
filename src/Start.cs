using System.Windows.Forms;

namespace PierSpandrelLabel;

/// <summary>A form that My.Forms lists; nothing opens it.</summary>
public class Start : Form
{
}
