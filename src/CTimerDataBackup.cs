/*
 * Loads and saves the list of timed actions as XML in the user's application data folder, keeping
 * a backup file beside it. Loading replaces CAction.TimerControlDataList. Saving first passes both
 * file names to CFile.FileBackup and then overwrites the main file.
 */
using DllShare;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ProjectorControl
{
    public class CTimerDataBackup
    {
        public CTimerDataBackup()
        {
        }
        internal static void LoadFile(CAction Action)
        {
            bool SetupEnd = false;
            bool Error = false;

            string FileName = CApp.GetUserAppDataPath() + @"\DATA\TimerData.xml";
            string BackupFileName = CApp.GetUserAppDataPath() + @"\DATA\TimerData.xbak";

            // Repeats only while the read failed and the Error flag, passed by reference to the
            // CFile helpers, is true; a successful read or LoadFileSet returning false ends it.
            do
            {
                if (CFile.LoadFileSet(ref Error, FileName, BackupFileName) == false)
                {
                    break;
                }

                var xs = new XmlSerializer(typeof(List<CTimerControlData>));

                //XmlReaderSettingsを作成する
                var settings = new XmlReaderSettings();

                //不正な文字が存在する場合は逐次スキップ
                settings.CheckCharacters = false;

                using (var sr = new StreamReader(FileName))
                {
                    using (var reader = XmlReader.Create(sr, settings))
                    {
                        try
                        {
                            // Replaces the whole list; if deserializing throws, the previous list
                            // stays in place.
                            Action.TimerControlDataList = (List<CTimerControlData>)xs.Deserialize(reader);
                            SetupEnd = true;
                        }
                        catch
                        {
                            CFile.LoadErrorAction(ref Error, "TimerDataファイル");
                        }
                    }
                }
            } while (SetupEnd ? false : Error);
        }
        internal static void SaveFile(CAction Action)
        {
            string FileName = CApp.GetUserAppDataPath() + @"\DATA\TimerData.xml";
            string BackupFileName = CApp.GetUserAppDataPath() + @"\DATA\TimerData.xbak";


            CFile.FileBackup(FileName, BackupFileName);

            var xs = new XmlSerializer(typeof(List<CTimerControlData>));

            // StreamWriter truncates the file, so the file holds exactly the current list.
            using (var sw = new StreamWriter(FileName))
            {
                xs.Serialize(sw, Action.TimerControlDataList);
                sw.Flush();
            }
        }
    }
}
