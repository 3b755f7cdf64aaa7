using System.Windows.Forms;

using WoD;


namespace WoD.Frontend.Forms
{
    internal enum WoDImportMode
    {
        file,
        text
    }
}
