/*
 * Edits the CTimerControlData held in TCD. Load copies its projector index, time and command list
 * into the controls, and only B_OK_Click writes them back, so Cancel leaves TCD as it was. Each
 * command is a CTimerControlType whose Type code 0 to 4 stands for power, input switch, AV mute,
 * video mute and audio mute. With the second constructor TCD is the caller's own object and is
 * changed in place; with the first, the caller reads the result from TCD.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ProjectorControl
{
    public partial class TimerControlSetting : Form
    {
        /// <summary>
        /// Stays false while Load fills the controls, so ButtonView skips the CheckedChanged calls
        /// raised by that filling.
        /// </summary>
        bool Init = false;

        CAction Action;
        internal CTimerControlData TCD;

        public TimerControlSetting(CAction _Action)
        {
            InitializeComponent();
            Action = _Action;
            TCD = new CTimerControlData();
        }

        public TimerControlSetting(CAction _Action,CTimerControlData _TCD)
        {
            InitializeComponent();
            Action = _Action;
            TCD = _TCD;
        }

        private void TimerControlSetting_Load(object sender, EventArgs e)
        {
            // This must run before SelectedIndex is set, because it replaces the designer's
            // placeholder items; an index at or beyond the new item count throws
            // ArgumentOutOfRangeException.
            ItemTextSet(TCD.ProjectorIndex);
            CB_Projector.SelectedIndex = TCD.ProjectorIndex;
            DTP_Time.Value = TCD.Time;

            // Each entry checks its command's box and sets its radio or input index. Codes outside
            // 0 to 4 are ignored, and a repeated code takes the values of its last entry.
            foreach (CTimerControlType _CTCT in TCD.TypeList) 
            {
                switch (_CTCT.Type)
                {
                    case 0:  //電源
                        CB_電源.Checked = true;
                        if (_CTCT.OnOff) RB_電源ON.Checked = true;
                        else RB_電源OFF.Checked = true;
                        break;
                    case 1:  //入力切替
                        CB_入力切替.Checked = true;
                        CB_InputSelect.SelectedIndex = _CTCT.InputSelect;
                        break;
                    case 2:  //AVミュート
                        CB_AVミュート.Checked = true;
                        if (_CTCT.OnOff) RB_AVミュートON.Checked = true;
                        else RB_AVミュートOFF.Checked = true;
                        break;
                    case 3:  //映像ミュート
                        CB_映像ミュート.Checked = true;
                        if (_CTCT.OnOff) RB_映像ミュートON.Checked = true;
                        else RB_映像ミュートOFF.Checked = true;
                        break;
                    case 4:  //音声ミュート
                        CB_音声ミュート.Checked = true;
                        if (_CTCT.OnOff) RB_音声ミュートON.Checked = true;
                        else RB_音声ミュートOFF.Checked = true;
                        break;
                    default:
                        break;
                }
            }

            // A single pass once filling is done sets the enabled state of every group, and the
            // radios of unchecked commands end up disabled.
            Init = true;
            ButtonView();
        }

        private void ItemTextSet(int ProjectorIndex)
        {
            CB_Projector.Items.Clear();
            foreach (CProjector _CProjector in Action.ProjectorList)
            {
                CB_Projector.Items.Add(_CProjector.ProjectorData.Name);
            }
            InputItemTextSet(ProjectorIndex);
            
        }

        private void InputItemTextSet(int ProjectorIndex)
        {
            CB_InputSelect.Items.Clear();
            // An index of -1, or one past the list, throws here. The input list is always rebuilt
            // with exactly 10 entries, indexed 0 to 9.
            CProjectorData _Projector = Action.ProjectorList[ProjectorIndex].ProjectorData;
            for (int i = 0; i < 10; i++)
            {
                CB_InputSelect.Items.Add(_Projector.GetInputButtonName(i));
            }
        }

        private void ButtonView()
        {
            if (Init)
            {
                RB_電源ON.Enabled = CB_電源.Checked;
                RB_電源OFF.Enabled = CB_電源.Checked;

                CB_InputSelect.Enabled = CB_入力切替.Checked;

                RB_AVミュートON.Enabled = CB_AVミュート.Checked;
                RB_AVミュートOFF.Enabled = CB_AVミュート.Checked;

                RB_映像ミュートON.Enabled = CB_映像ミュート.Checked;
                RB_映像ミュートOFF.Enabled = CB_映像ミュート.Checked;

                RB_音声ミュートON.Enabled = CB_音声ミュート.Checked;
                RB_音声ミュートOFF.Enabled = CB_音声ミュート.Checked;
            }
        }

        private void CB_電源_CheckedChanged(object sender, EventArgs e)
        {
            ButtonView();
        }

        private void CB_入力切替_CheckedChanged(object sender, EventArgs e)
        {
            ButtonView();
        }

        private void CB_AVミュート_CheckedChanged(object sender, EventArgs e)
        {
            ButtonView();
        }

        private void CB_映像ミュート_CheckedChanged(object sender, EventArgs e)
        {
            ButtonView();
      }

        private void CB_音声ミュート_CheckedChanged(object sender, EventArgs e)
        {
            ButtonView();
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            TCD.ProjectorIndex = CB_Projector.SelectedIndex;
            // The picker shows only HH:mm, but Value carries a full DateTime.
            TCD.Time = DTP_Time.Value;

            List<CTimerControlType> _TypeList = new List<CTimerControlType>();
            if (CB_電源.Checked)
            {
                // The arguments are the type code, the on/off state and the input index. On/off is
                // read from the ON radio only, so a group with neither radio checked is saved as
                // OFF.
                _TypeList.Add(new CTimerControlType(0, RB_電源ON.Checked, 0));
            }
            // With no input chosen (index -1) there is nothing to switch to, so no step is saved.
            if (CB_入力切替.Checked && CB_InputSelect.SelectedIndex >= 0)
            {
                _TypeList.Add(new CTimerControlType(1, false, CB_InputSelect.SelectedIndex));
            }
            if (CB_AVミュート.Checked)
            {
                _TypeList.Add(new CTimerControlType(2, RB_AVミュートON.Checked, 0));
            }
            if (CB_映像ミュート.Checked)
            {
                _TypeList.Add(new CTimerControlType(3, RB_映像ミュートON.Checked, 0));
            }
            if (CB_音声ミュート.Checked)
            {
                _TypeList.Add(new CTimerControlType(4, RB_音声ミュートON.Checked, 0));
            }
            // The list is replaced as a whole and is always in code order 0 to 4, whatever order
            // was loaded.
            TCD.TypeList = _TypeList;
        }

        private void CB_Projector_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items resets SelectedIndex, so the old index is kept and put back; for
            // example, 3 stays 3 under the new projector's names. Every input list has 10 entries,
            // so any saved value from -1 to 9 fits.
            int _Index = CB_InputSelect.SelectedIndex;
            InputItemTextSet(CB_Projector.SelectedIndex);
            CB_InputSelect.SelectedIndex = _Index;
        }
    }
}
