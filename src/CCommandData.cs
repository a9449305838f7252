/*
 * Holds one command as four public fields, filled either by the four-argument constructor or one
 * field at a time after the empty one.
 */
namespace ProjectorControl
{
    /// <summary>
    /// コマンドデータ
    /// </summary>
    public class CCommandData
    {
        public string Command;
        public string Separator;
        public string Parameter;
        public bool ViewReq;
        public CCommandData()
        {
        }
        public CCommandData(string _Command , string _Separator , string _Parameter , bool _ViewReq)
        {
            Command = _Command;
            Separator = _Separator;
            Parameter = _Parameter;
            ViewReq = _ViewReq;
        }
    }
}
