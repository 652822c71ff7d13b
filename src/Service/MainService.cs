using GalaSoft.MvvmLight.Messaging;
using GCR_CSVNAS;
using System.Text;

namespace Service
{
    /// <summary>
    /// Supplies the shared model to the view layer.
    /// </summary>
    public interface IMainMindowService
    {
        CSVNAS_Model GetModel();
    }

    public static class WINAPIfm
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetLongPathNameW", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
        public static extern int GetLongPathName(
    string ShortPath, //path string
    System.Text.StringBuilder LongPath, //long path buffer
    int BufferLength //buffer length
    );
    }

    public sealed class MainService : IMainMindowService
    {
        CSVNAS_Model Model
        { get; set; }

        public MainService(string[] asCmdLine)
        {
            // When started without arguments, defaults are used as if the program had been called
            // with the CSVNASERH marker.
            if (asCmdLine.Length == 0)
            {
                asCmdLine = new string[4];
                asCmdLine[0] = "CSVNASERH";
                asCmdLine[1] = "";
                asCmdLine[2] = "UTM32";
                asCmdLine[3] = "Max Mustermann";
            }

            Model = CSVNAS_Model.getInstance(new CSVNAS_Model_StreamProvider());

            int asCL = asCmdLine.Length;
            if (asCL > 0)
            {
                // Coordinate system and licensee are taken only when the first argument is the
                // CSVNASERH marker.
                if (asCmdLine[0] == "CSVNASERH")
                {
                    if (asCL > 1)
                    {
                        string inFile = asCmdLine[1];

                        System.Text.StringBuilder longPath = new System.Text.StringBuilder(261); //creates string buffer to receive long path
                        // Expands a short 8.3 path into its long form (a Windows call; elsewhere
                        // the path is taken as it is). The buffer holds 261 characters.
                        if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT)
                            WINAPIfm.GetLongPathName(inFile, longPath, 261); //Macht aus kurzem Pfad lange Pfade
                        else
                            longPath.Append(inFile);
                        // The file dialog of "Lese CSV-Datei" starts with this file.
                        if (longPath.Length > 0)
                        {
                            Model.Config.Eingabedatei = longPath.ToString();
                        }
                    }
                    if (asCL > 2)
                    {
                        Model.Config.StandardKoordinatenSystem = asCmdLine[2];
                    }

                    if (asCL > 3)
                    {
                        Model.Lizenznehmer = asCmdLine[3];
                    }
                }
            }
            else
            {
                Model.Lizenznehmer = "Ich selbst";
            }
        }

        /// <summary>
        /// GetModel
        /// </summary>
        /// <returns>CSVNAS_Model</returns>
        public CSVNAS_Model GetModel()
         {
            // The two buttons are disabled on every call, not only on the first one.
            Model.Config.pbOKEnabled = false;
            Model.Config.pbLeseBestandEnabled = false;
            return Model;
        }
    }}
