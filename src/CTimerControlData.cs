/*
 * Describes one timed action (which projector, at what time, and a list of steps) in a form
 * XmlSerializer can read and write. GetActionString turns the steps into the one-line text shown
 * in the timer list.
 */
using System;
using System.Collections.Generic;

namespace ProjectorControl
{
    public class CTimerControlData
    {
        /// <summary>
        /// Index into CAction.ProjectorList, which the timer list uses to find the projector.
        /// </summary>
        public int ProjectorIndex;
        /// <summary>
        /// The list shows only the time of day; the date part keeps this fixed default.
        /// </summary>
        public DateTime Time = new DateTime(2000, 1, 1);
        public List<CTimerControlType> TypeList;

        public CTimerControlData()
        {
            TypeList = new List<CTimerControlType>();
        }
        /// <summary>
        /// Joins one phrase per step in list order, and unknown Type values add nothing. For
        /// example, power on followed by input 2 gives "電源 ON   入力 = ", then
        /// GetInputButtonName(2), which is "INPUT 3" when that label is empty, and three spaces.
        /// </summary>
        public string GetActionString(CProjectorData PD)
        {
            string ReturnData = string.Empty;

            foreach (var CD in TypeList)
            {
                switch (CD.Type)
                {
                    case 0:     //電源
                        ReturnData = ReturnData + @"電源 " + GetOnOff(CD.OnOff);
                        break;
                    case 1:     //入力
                        ReturnData = ReturnData + @"入力 = " + PD.GetInputButtonName(CD.InputSelect) + @"   ";
                        break;
                    case 2:     //映像・音声ミュート
                        ReturnData = ReturnData + @"映像・音声ミュート " + GetOnOff(CD.OnOff);
                        break;
                    case 3:     //映像ミュート
                        ReturnData = ReturnData + @"映像ミュート " + GetOnOff(CD.OnOff);
                        break;
                    case 4:     //音声ミュート
                        ReturnData = ReturnData + @"音声ミュート " + GetOnOff(CD.OnOff);
                        break;
                }
            }
            return ReturnData;
        }
        /// <summary>
        /// The trailing spaces separate this phrase from the next one.
        /// </summary>
        private string GetOnOff(bool OnOff)
        {
            if (OnOff)
            {
                return @"ON   ";
            }
            else
            {
                return @"OFF   ";
            }
        }
    }
    public class CTimerControlType
    {
        /// <summary>
        /// As GetActionString reads it: 0 power, 1 input, 2 video and audio mute, 3 video mute, 4
        /// audio mute; InputSelect matters only for 1.
        /// </summary>
        public int Type;
        public bool OnOff;
        public int InputSelect;

        /// <summary>
        /// XmlSerializer needs this constructor to create instances when loading.
        /// </summary>
        public CTimerControlType()
        {
        }
        public CTimerControlType(int _Type,bool _OnOff, int _InputSelect)
        {
            Type = _Type;
            OnOff = _OnOff;
            InputSelect = _InputSelect;
        }
    }
}
