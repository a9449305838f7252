/*
 * Sends commands to one projector over TCP, using one connection per command, and feeds the
 * replies into the shared projector state. Commands wait in a FIFO queue. SendStart opens a
 * connection for the head of the queue, TX_Start answers the projector's greeting with the command
 * (hashed first when authentication is asked for), and ReadData parses the reply and updates
 * ProjectorData and the main form. NextCommandStart then drops the head, closes the socket and
 * starts the next command, and a 30-second timer does the same when no reply arrives. Receive
 * callbacks run on pool threads and pass their work to the UI thread through Invoke.
 */
using DllShare;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Timers;

namespace ProjectorControl
{
    public class CProjector : IDisposable
    {
        /// <summary>
        /// FIFO of pending commands; SendCommand and NextCommandStart both start index 0, so the
        /// head is the command being sent.
        /// </summary>
        private readonly List<CCommandData> SendCommandDataList = new List<CCommandData>() ;
        
        /// <summary>
        /// Lock held by ReadData while it parses a reply and chooses the next step.
        /// </summary>
        private readonly object SemaphoRx = new object();
        /// <summary>
        /// Read by SendCommand to decide whether to start the queue head; SendStart sets it and
        /// SocketClose resets it.
        /// </summary>
        private bool Connected = false;
        /// <summary>
        /// Reply timeout; its Elapsed handler advances the queue as if the current command had
        /// finished.
        /// </summary>
        private readonly System.Timers.Timer AckWaitTimer = new System.Timers.Timer();

        private CMainForm MainForm;
        public CProjectorData ProjectorData;
        /// <summary>
        /// Command being sent; TX_Start writes it and ReadData copies its ViewReq into the parsed
        /// reply.
        /// </summary>
        private CCommandData NowSendCommand ;
        internal bool LinkOK;

        /// <summary>
        /// Number is used only to build the default display name, e.g. 3 gives "プロジェクタ 3". The
        /// timer handler is subscribed once here; AckWaitSet only sets the interval and starts the
        /// timer.
        /// </summary>
        public CProjector(CMainForm _MainForm,int Number)
        {
            MainForm = _MainForm; 
            ProjectorData = new CProjectorData(Number);

            AckWaitTimer.Elapsed += new ElapsedEventHandler(this.OnTimedEvent);
            AckWaitTimer.SynchronizingObject = _MainForm;
            
        }
        /// <summary>
        /// Closes the current stream and the timer; the TcpClient itself is closed only through
        /// SocketClose.
        /// </summary>
        public void Dispose()
        {
            if(stream != null)
            {
                stream.Close();
            }
            if(AckWaitTimer != null)
            {
                AckWaitTimer.Close();
            }
        }

        /// <summary>
        /// Called after every write in TX_Start, so each sent command gets a fresh 30 000 ms
        /// window; NextCommandStart or ReqSocketClose stops it.
        /// </summary>
        internal void AckWaitSet()
        {
            AckWaitTimer.Interval = 30000;  //応答タイマー
            AckWaitTimer.Start();
        }
        /// <summary>
        /// 要求の応答なし
        /// </summary>
        private void OnTimedEvent(object sender, ElapsedEventArgs e)
        {
            // The main form is the SynchronizingObject, so this queue advance runs on the UI
            // thread, as the reply path does through Invoke.
            NextCommandStart();
        }
        /// <summary>
        /// Used when the connection cannot be made: drops every queued command, not only the head,
        /// so later requests are not tried against an unreachable projector.
        /// </summary>
        private void ReqSocketClose()
        {
            AckWaitTimer.Stop();
            SendCommandDataList.Clear();

            SocketClose();
        }
        /// <summary>
        /// Expects at least one queued command, since RemoveAt(0) throws on an empty list. Each
        /// command uses its own connection, so the socket is closed before the next head is
        /// started; an inactive projector makes SendStart do nothing and leaves the queue waiting.
        /// </summary>
        private void NextCommandStart()
        {
            AckWaitTimer.Stop();
            
            SendCommandDataList.RemoveAt(0);
            SocketClose();

            if (SendCommandDataList.Count > 0)
            {
                SendStart(SendCommandDataList[0]);
            }
        }
        internal void ReqState()
        {
            // Queues power, input and mute queries; only the last call starts sending, so they go
            // out in this order, one connection each, with POWR first.
            AddCommand("POWR", " ", "?",false);
            AddCommand("INPT", " ", "?",false);
            SendCommand("AVMT", " ", "?", false);
        }
        internal void SendPower(bool On)
        {
            if( On)
            {
                SendCommand("POWR", " ", "1", false);
            }
            else
            {
                SendCommand("POWR", " ", "0", false);
            }
        }
        internal void SendInputSelect(int SelectNo)
        {
            // SelectNo indexes the 10-entry InputDataList, so it must be 0 to 9; the stored code
            // (default "01") is sent as the parameter.
            SendCommand("INPT", " ", ProjectorData.InputDataList[SelectNo], false);
        }
        /// <summary>
        /// Type is prefixed to the on/off digit, e.g. Type "3" with On gives parameter "31", which
        /// SetState2 reads as both video and audio muted.
        /// </summary>
        internal void SendMute(string Type, bool On)
        {
            if (On)
            {
                SendCommand("AVMT", " ", Type + "1", false);
            }
            else
            {
                SendCommand("AVMT", " ", Type + "0", false);
            }
        }
        /// <summary>
        /// Queues without starting; a later SendCommand or NextCommandStart must send it.
        /// </summary>
        internal void AddCommand(string Command,string Separator,string Data,bool ViewReq)
        {
            SendCommandDataList.Add(new CCommandData(Command, Separator, Data, ViewReq));
        }
        /// <summary>
        /// Appends the command and, when Connected is false, starts the queue head, which may be an
        /// earlier command rather than this one.
        /// </summary>
        internal void SendCommand(string Command,string Separator,string Data,bool ViewReq)
        {
            SendCommandDataList.Add(new CCommandData(Command, Separator, Data, ViewReq));

            if (!Connected)
            {
                SendStart(SendCommandDataList[0]);
            }
        }
        private void SendStart(CCommandData SendCommandData)
        {
            // When the projector is inactive nothing happens and the command stays at the head of
            // the queue.
            if (ProjectorData.Active)
            {
                NowSendCommand = SendCommandData;
                Connected = true;
                Connection();
            }
        }

        #region ソケット操作

        protected string SocketName;
        private TcpClient Client;
        protected NetworkStream stream;

        internal CLiteBuffer InData;
        internal CBuffer OutBuffer;

        /// <summary>
        /// async void, so the caller gets control back at the first await. Buffers are recreated
        /// before each connection, and the blocking connect runs on a pool thread; a null client
        /// means the connect failed.
        /// </summary>
        internal async void Connection()
        {
            SetupBuff(200, 200);

            Client = await Task.Run(() => DoWork());
            try
            {
                if (Client != null)
                {
                    stream = Client.GetStream();
                    stream.ReadTimeout = 120000;
                    stream.WriteTimeout= 120000;
                    // Nothing is sent yet: the projector speaks first, and its greeting arrives
                    // through the read started here.
                    OnConnecting();
                }
                else
                {
                    MainForm.MessageSet(ProjectorData.Name + " に接続できません。");

                    ReqSocketClose();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Connects synchronously with 1000-byte socket buffers; any exception from the connect
        /// becomes a null result.
        /// </summary>
        private TcpClient DoWork()
        {
            TcpClient NewClient;
            try
            {
                NewClient = new TcpClient(ProjectorData.IpAddress, ProjectorData.PortNo)
                {
                    SendBufferSize = 1000,
                    ReceiveBufferSize = 1000
                };
            }
            catch
            {
                NewClient = null;
            }
            return NewClient;
        }
        /// <summary>
        /// Closes each handle only if present and then nulls it, so repeated calls do nothing more.
        /// </summary>
        internal void SocketClose()
        {
            LinkOK = false;
            if (Client != null)
            {
                Client.Close();
                Client = null;
            }
            if (stream != null)
            {
                stream.Close();
                stream.Dispose();
                stream = null;
            }
            Connected = false;

        }
        public bool ClientCheck()
        {
            if (Client != null)
            {
                if (Client.Connected)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Builds and writes one request frame. With a random number, the MD5 of that number
        /// followed by the password, as 32 lowercase hex characters, goes before the frame; an
        /// empty argument sends the frame alone. The frame is '%', '1', command, separator,
        /// parameter and a carriage return, e.g. %1POWR 1 then CR. Returns whether the write
        /// succeeded.
        /// </summary>
        public bool TX_Start(string RandomNumber)
        {
            bool SendOK = false;
            OutBuffer.SetWritePointer(0);

            if (!string.IsNullOrEmpty(RandomNumber))        //パスワードが必要な場合
            {
                byte[] UTF8Bytes = Encoding.UTF8.GetBytes(RandomNumber + ProjectorData.Password);

                using (MD5 md5 = MD5.Create())
                {
                    byte[] result = md5.ComputeHash(UTF8Bytes);
                    string s = BitConverter.ToString(result).ToLower().Replace("-", "");
                    UTF8Bytes = Encoding.UTF8.GetBytes(s);
                }

                // OutBuffer holds 200 bytes from SetupBuff, room for the 32 hash characters plus a
                // short frame.
                Array.Copy(UTF8Bytes, 0, OutBuffer.GetBuffer(), OutBuffer.GetWritePointer(), UTF8Bytes.Length);
                OutBuffer.AddWritePointer(UTF8Bytes.Length);
            }
            OutBuffer.SetDataByte(0x25);
            OutBuffer.SetDataByte(0x31);
            OutBuffer.SetDataString(NowSendCommand.Command);
            OutBuffer.SetDataString(NowSendCommand.Separator);
            OutBuffer.SetDataString(NowSendCommand.Parameter);
            OutBuffer.SetDataByte(0x0d);

            int Size = OutBuffer.GetWritePointer();

            try
            {
                stream.Write(OutBuffer.GetBuffer(), 0, Size);

                SendOK = true;
            }
            catch
            {

            }

            // The reply timer starts even when the write failed, so a failed send is dropped after
            // the timeout rather than at once.
            AckWaitSet();

            // Kept so that CProjectorData.SetState can turn an OK reply into state.
            ProjectorData.TxCommand = NowSendCommand;

            return SendOK;
        }


        /// <summary>
        /// Replaces both buffers, so no data from an earlier connection carries over.
        /// </summary>
        public void SetupBuff(int _SendSize, int _ReceiveSize)        //送受信バッファ
        {
            InData = new CLiteBuffer(_ReceiveSize);
            OutBuffer = new CBuffer(_SendSize);
        }

        #region SetRxラインフィード検索

        /// <summary>
        /// Starts the first asynchronous read, for the greeting; the current stream is passed as
        /// state so the callback can spot stale reads.
        /// </summary>
        protected void OnConnecting()
        {
            stream.BeginRead(InData.GetBuffer(), 0, InData.GetSize(), new AsyncCallback(ReceiveDataCallback), stream);
        }
        /// <summary>
        /// Runs on a pool thread. A result whose stream is no longer the current one belongs to a
        /// closed connection and is only finished and logged. Otherwise the byte count is stored
        /// and ReadData runs on the UI thread through the main form's Invoke.
        /// </summary>
        private void ReceiveDataCallback(IAsyncResult ar)
        {
            NetworkStream PartStream = (NetworkStream)ar.AsyncState;

            if (PartStream == stream)
            {
                if (ClientCheck())
                {
                    // Clears the count first, so a failing EndRead leaves zero bytes recorded.
                    InData.SetBufByte(0);
                    try
                    {
                        InData.SetBufByte(stream.EndRead(ar));
                    }
                    catch
                    {
                        SetReadError();
                        return;
                    }
                    ReadDataDelegate DeleSetData = new ReadDataDelegate(ReadData);

                    try
                    {
                        CMainForm.MainForm.Invoke(DeleSetData);
                    }
                    catch
                    {

                    }
                }
                else
                {
                    SetReadError();
                }
            }
            else
            {
                try
                {
                    PartStream.EndRead(ar);
                }
                catch
                {
                }
                CSystemLog.WriteMessage("CProjector.ReceiveDataCallback()");
            }
        }
        /// <summary>
        /// For a read failure or lost client: advances the queue on the UI thread, dropping the
        /// current command.
        /// </summary>
        private void SetReadError()
        {
            ReadDataDelegate DeleSetData = new ReadDataDelegate(this.ReadError);
            try
            {
                CMainForm.MainForm.Invoke(DeleSetData);
            }
            catch
            {
            }
        }
        public void ReadError()
        {
            NextCommandStart();
        }

        #endregion
        /// <summary>
        /// Runs on the UI thread. A greeting leads to sending the command and waiting for more; a
        /// reply or anything unrecognised ends the command. For the reply %1POWR=1, Substring(2,4)
        /// gives POWR, Substring(6,1) gives = and Substring(7) gives 1.
        /// </summary>
        internal void ReadData()
        {
            bool ReadEnd = false;

            lock (SemaphoRx)
            {
                string GetString = InData.GetString();

                if (!string.IsNullOrEmpty(GetString))
                {
                    switch (GetString.Substring(0, 1))
                    {
                        case "P":
                            // A line starting with P that is not a greeting leaves ReadEnd false,
                            // so another read is started.
                            if (GetString.IndexOf("PJLINK ") == 0)
                            {
                                // The character after "PJLINK " says whether authentication is
                                // needed; for "PJLINK 1 ab12" the token starts at index 9, giving
                                // "ab12", and a string of exactly 9 characters gives an empty
                                // token, which sends without the hash.
                                switch (GetString.Length > 7 ? GetString.Substring(7, 1) : string.Empty)
                                {
                                    case "1":       //認証あり
                                        if (GetString.Length >= 9)
                                        {
                                            TX_Start(GetString.Substring(9));
                                        }
                                        else
                                        {
                                            ReadEnd = true;
                                        }
                                        break;

                                    case "0":       //認証なし
                                        TX_Start(string.Empty);
                                        break;

                                    default:
                                        ReadEnd = true;
                                        break;
                                }
                            }
                            break;

                        // Replies shorter than 7 characters are ignored but still end the command.
                        case "%":
                            //応答
                            if (GetString.Length >= 7)
                            {
                                CCommandData RxData = new CCommandData(
                                    GetString.Substring(2, 4), GetString.Substring(6, 1), GetString.Substring(7), NowSendCommand.ViewReq);

                                ProjectorData.SetState(RxData);
                                CMainForm.MainForm.StateView(ProjectorData);
                                CMainForm.MainForm.RxDataSet(RxData);
                            }
                            ReadEnd = true;
                            break;

                        default:
                            ReadEnd = true;
                            break;
                    }
                }
                else
                {
                    //受信データエラー
                    // An empty read means that the projector closed the connection.
                    ReadEnd = true;
                }
                if (ReadEnd)
                {
                    NextCommandStart();
                }
                else
                {
                    NextReceiveSet();
                }
            }
        }
        /// <summary>
        /// Re-arms the read on the same stream and buffer; a failure is only logged, and the
        /// command then ends through the reply timer.
        /// </summary>
        internal void NextReceiveSet()
        {
            try
            {
                stream.BeginRead(InData.GetBuffer(), 0, InData.GetSize(), new AsyncCallback(ReceiveDataCallback), stream);
            }
            catch
            {
                CSystemLog.WriteMessage("CProjector.NextReceiveSet()");
            }
        }

        #endregion
    }
}
