using System.Windows.Forms;
using WoD.Stream;
using WoD.ClientData;
using WoD.ClientData.DBC;
using WoD.ClientData.M2;
using WoD.ClientData.ADT;

using WoD;
using WoD.ClientData.VLM;
using WoDFrontEnd.Forms;
using WoD.Frontend.Classes;
using WoD.Frontend.Exportdata.Mapdata;
using WoD.ClientData.VLM.Enums;


namespace WoD.Frontend.Forms
{
    internal enum WoDImportMode
    {
        file,
        text
    }
}
