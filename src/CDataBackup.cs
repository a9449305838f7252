/*
 * Stores the four projectors' CProjectorData as one XML-serialized list in the DATA folder under
 * the user app-data path, with a .xbak path passed to the CFile helpers. SaveFile collects the
 * data in ProjectorList order, calls CFile.FileBackup with both paths, then overwrites the XML
 * file. LoadFile reads the list back and copies entry i into projector i. The load repeats for as
 * long as the CFile helpers leave FileLoadNext set.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using DllShare;

namespace ProjectorControl
{
    /// <summary>
    /// データバックアップクラス
    /// </summary>
    public class CDataBackup
    {
        /// <summary>
        /// クラスデータファイル読み込み
        /// </summary>
        /// <param name="Action">アクションクラス</param>
        internal static void LoadFile( CAction Action )
        {
            List<CProjectorData> ProjectorDataList = new List<CProjectorData>();
            // FileLoad records a successful parse. FileLoadNext is set by reference inside the
            // CFile helpers and decides whether the loop runs again.
            bool FileLoad = false;
            bool FileLoadNext = false;

            string path_file = CApp.GetUserAppDataPath() + @"\DATA\SetupData.xml";
            string path_bak = CApp.GetUserAppDataPath() + @"\DATA\SetupData.xbak";

            do
            {
                //ファイルセットしてなければ抜ける
                if (!CFile.LoadFileSet(ref FileLoadNext, path_file, path_bak))
                {
                    // When LoadFileSet returns false, the loop ends and no data is applied.
                    break;
                }
                // Serializerオブジェクトの作成
                XmlSerializer serializer = new XmlSerializer(typeof(List<CProjectorData>));
                //読み込み設定
                XmlReaderSettings Settings = new XmlReaderSettings();
                //不正な文字列が含まれていないかチェックするか
                Settings.CheckCharacters = false;
                //ファイルを開く
                using (StreamReader sr = new StreamReader(path_file))
                {
                    // With CheckCharacters off, the reader does not reject characters outside the
                    // XML character range, so they reach the deserializer instead of failing the
                    // read.
                    using (XmlReader xr = XmlReader.Create(sr, Settings))
                    {
                        //XMLファイルから読み込み、逆シリアル化する
                        try
                        {
                            ProjectorDataList = (List<CProjectorData>)serializer.Deserialize(xr);
                            FileLoad = true;
                        }
                        catch
                        {
                            // Any deserialization exception is passed to LoadErrorAction, which
                            // may set FileLoadNext to request another pass.
                            CFile.LoadErrorAction(ref FileLoadNext, "SetupDataファイル");
                        }
                    }
                }
                // A successful read forces FileLoadNext to false, which ends the loop.
                FileLoadNext = FileLoad ? false : FileLoadNext;
            }
            while (FileLoadNext);
            if (FileLoad)
            {
                // The file must hold at least four entries. If loading fails, the projectors keep
                // the data they were constructed with.
                for (int i = 0; i < 4; i++)
                {
                    Action.ProjectorList[i].ProjectorData = ProjectorDataList[i];
                }
            }
        }

        /// <summary>
        /// クラスデータファイル書き込み
        /// </summary>
        /// <param name="Action">アクションクラス</param>
        internal static void SaveFile(CAction Action)
        {
            List<CProjectorData> ProjectorDataList = new List<CProjectorData>();
            // The order here sets the index each entry returns to in LoadFile.
            for (int i = 0; i < 4; i++)
            {
                ProjectorDataList.Add(Action.ProjectorList[i].ProjectorData);
            }

            string path_file = CApp.GetUserAppDataPath() + @"\DATA\SetupData.xml";
            string path_bak = CApp.GetUserAppDataPath() + @"\DATA\SetupData.xbak";

            //ファイルバックアップ操作
            CFile.FileBackup(path_file, path_bak);

            //--------------
            // ファイル作成
            //--------------
            // Serializerオブジェクトの作成
            // 型を指定して非公開フィールドと非公開プロパティを除くすべてをシリアル化する。
            System.Xml.Serialization.XmlSerializer serializer =
                new System.Xml.Serialization.XmlSerializer(typeof(List<CProjectorData>));
            // ファイルを開く（出力ファイル名と上書きモードを指定）
            System.IO.StreamWriter sw = new System.IO.StreamWriter(path_file);
            // StreamWriter overwrites any existing file. The finally block disposes the writer
            // even if Serialize throws.
            try
            {
                // シリアル化し、XMLファイルに保存する
                serializer.Serialize(sw, ProjectorDataList);
                sw.Flush();
            }
            finally
            {
                if (sw != null) sw.Dispose();
            }
        }
    }
}
