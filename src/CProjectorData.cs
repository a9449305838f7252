/*
 * Holds one projector's connection settings, its ten input labels and codes, and the last known
 * power, mute and input state. SetState takes a parsed reply together with the last sent command
 * and updates that state through SetState2, and the main form then shows the result.
 */
using System.Windows.Forms;
using DllShare;

namespace ProjectorControl
{
    public class CProjectorData
    {
        public bool Active;
        public string Name = "";
        public string IpAddress = "";
        /// <summary>
        /// Default TCP port of the projector control protocol.
        /// </summary>
        public int PortNo = 4352;
        public string Password = "JBMIAProjectorLink";

        /// <summary>
        /// Both arrays always have 10 entries, filled by the constructors; index n pairs a button
        /// label with the input code sent for it.
        /// </summary>
        public string[] InputNameList = new string[10];
        public string[] InputDataList = new string[10];

        /// <summary>
        /// Last command written by TX_Start; used to interpret an OK reply.
        /// </summary>
        public CCommandData TxCommand;

        public bool Power; 
        public bool VideoMute ;
        public bool AudioMute ;
        /// <summary>
        /// Stays -1 until an INPT reply matches one of the input codes.
        /// </summary>
        public int InputNo = -1;        //最後に選択した入力番号

        /// <summary>
        /// Leaves Name empty; Copy uses this constructor and then sets the fields.
        /// </summary>
        public CProjectorData()
        {
            for (int no = 0; no < 10; no++)
            {
                InputNameList[no] = "";
                InputDataList[no] = "01";
            }
        }
        public CProjectorData(int Number)
        {
            Name = "プロジェクタ " + Number.ToString();
            for (int no = 0; no < 10; no++)
            {
                InputNameList[no] = "";
                InputDataList[no] = "01";
            }
        }

        /// <summary>
        /// Copies only configuration, so the result starts with state cleared: Power and mutes
        /// false, InputNo -1, no TxCommand. The arrays are new, so editing the copy's input lists
        /// leaves the original untouched.
        /// </summary>
        internal static CProjectorData Copy(CProjectorData CData)
        {
            CProjectorData data = new CProjectorData
            {
                Active = CData.Active,
                Name = CData.Name,
                IpAddress = CData.IpAddress,
                PortNo = CData.PortNo,
                Password = CData.Password
            };
            for (int no = 0; no < 10; no++)
            {
                data.InputNameList[no] = CData.InputNameList[no];
                data.InputDataList[no] = CData.InputDataList[no];
            }
            return data;
        }
        /// <summary>
        /// Number must be 0 to 9. An empty label falls back to a 1-based name, e.g. 0 gives "INPUT
        /// 1".
        /// </summary>
        internal string GetInputButtonName(int Number)
        {
            if( !string.IsNullOrEmpty(InputNameList[Number]))
            {
                return InputNameList[Number];
            }
            else
            {
                return "INPUT " + (Number + 1).ToString();
            }
        }
        /// <summary>
        /// Only replies with separator = are used. ERR replies change nothing. OK confirms a set
        /// command, so the value from the sent command is applied: sent POWR 1 with reply POWR=OK
        /// gives Power true. Any other value is a query answer and is applied directly.
        /// </summary>
        internal void SetState(CCommandData RxData)
        {
            if(RxData.Separator == "=")
            {
                switch (RxData.Parameter)
                {
                    case "ERR1":
                    case "ERR2":
                    case "ERR3":
                    case "ERR4":
                        break;

                    case "OK":
                        if (TxCommand.Separator == " ")
                        {
                            SetState2(TxCommand);
                        }
                        break;

                    default:
                        if (RxData.Separator == "=")
                        {
                            SetState2(RxData);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Values not listed leave the state as it was; e.g. a POWR value other than 0 or 1 does
        /// not change Power.
        /// </summary>
        private void SetState2(CCommandData Data)
        {
            switch (Data.Command)
            {
                case "POWR":
                    switch (Data.Parameter)
                    {
                        case "1":
                            Power = true;
                            break;
                        case "0":
                            Power = false;
                            break;
                    }
                    break;

                case "INPT":
                    // First matching code wins; with the default "01" in every slot, a reply of 01
                    // selects index 0.
                    for (int no = 0; no < 10; no++)
                    {
                        if (InputDataList[no] == Data.Parameter)
                        {
                            InputNo = no;
                            break;
                        }
                    }
                    break;

                case "AVMT":
                    // A space separator means the sent set command, which changes only the named
                    // part: 11 and 10 touch video only, 21 and 20 audio only.
                    if (Data.Separator == " ")
                    {
                        switch (Data.Parameter)
                        {
                            case "11":
                                VideoMute = true;
                                break;
                            case "10":
                                VideoMute = false;
                                break;
                            case "21":
                                AudioMute = true;
                                break;
                            case "20":
                                AudioMute = false;
                                break;
                            case "31":
                                VideoMute = true;
                                AudioMute = true;
                                break;
                            case "30":
                                VideoMute = false;
                                AudioMute = false;
                                break;
                        }
                    }
                    else
                    {
                        // Otherwise it is a query answer giving the full state, so 11 also means
                        // audio is not muted and 21 means video is not.
                        switch (Data.Parameter)
                        {
                            case "11":
                                VideoMute = true;
                                AudioMute = false;
                                break;
                            case "21":
                                VideoMute = false;
                                AudioMute = true;
                                break;
                            case "31":
                                VideoMute = true;
                                AudioMute = true;
                                break;
                            case "30":
                                VideoMute = false;
                                AudioMute = false;
                                break;
                        }
                    }
                    break;

                // Accepted but stores nothing.
                case "INST":
                    break;
            }
        }
    }
}
