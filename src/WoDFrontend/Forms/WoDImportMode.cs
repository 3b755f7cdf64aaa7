/*
 * Two ways to import: from a file or from text.
 */
namespace WoD.Frontend.Forms
{
    internal enum WoDImportMode
    {
        file,
        text
    }
}
