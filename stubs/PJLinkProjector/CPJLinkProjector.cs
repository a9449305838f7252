/*
 * Stand-in projector: the device that these machines lack, for trying ProjectorControl. One
 * process (or one instance) is one projector speaking class 1 of the projector control protocol
 * on 127.0.0.1. Arguments: a port (default 4352) and an optional password. It greets each
 * connection ("PJLINK 0", or "PJLINK 1 <token>" with a password), answers CR-ended lines until the
 * client closes, holds power, input and mute state, and prints each line that it gets and sends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace PJLinkProjector
{
    public class CPJLinkProjector
    {
        public static readonly string[] Inputs = { "11", "12", "31", "32", "51" };

        private readonly TcpListener Listener;
        private readonly string Password;

        public bool Power;
        public string Input = Inputs[0];
        public bool VideoMute;
        public bool AudioMute;
        /// <summary>
        /// Each command line that was let in, e.g. "%1POWR 1", in the order they came; lock it to
        /// read it.
        /// </summary>
        public readonly List<string> Received = new List<string>();

        public CPJLinkProjector(int _Port, string _Password)
        {
            Listener = new TcpListener(IPAddress.Loopback, _Port);
            Password = _Password;
        }

        public int Port => ((IPEndPoint)Listener.LocalEndpoint).Port;

        public static void Main(string[] args)
        {
            CPJLinkProjector Projector = new CPJLinkProjector(args.Length > 0 ? int.Parse(args[0]) : 4352, args.Length > 1 ? args[1] : null);
            Projector.Start();
            Console.WriteLine("stand-in projector on 127.0.0.1:" + Projector.Port + (Projector.Password == null ? "" : " with a password"));
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            Listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            Listener.Stop();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient Client;
                try
                {
                    Client = Listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                new Thread(() => Serve(Client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient Client)
        {
            using (Client)
            using (NetworkStream Stream = Client.GetStream())
            {
                string Token = Password == null ? null : Guid.NewGuid().ToString("N").Substring(0, 8);
                Send(Stream, Token == null ? "PJLINK 0" : "PJLINK 1 " + Token);
                string Line;
                while ((Line = ReadLine(Stream)) != null)
                {
                    Console.WriteLine(Port + " <- " + Line);
                    if (Token != null)
                    {
                        string Hash = Md5Hex(Token + Password);
                        if (!Line.StartsWith(Hash))
                        {
                            Send(Stream, "PJLINK ERRA");
                            continue;
                        }
                        Line = Line.Substring(Hash.Length);
                    }
                    Send(Stream, Answer(Line));
                }
            }
        }

        private static string Md5Hex(string Text)
        {
            using (MD5 Md5 = MD5.Create())
            {
                return string.Concat(Md5.ComputeHash(Encoding.UTF8.GetBytes(Text)).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// The line up to its CR, or null once the client has closed.
        /// </summary>
        private static string ReadLine(NetworkStream Stream)
        {
            StringBuilder Line = new StringBuilder();
            int Byte;
            try
            {
                while ((Byte = Stream.ReadByte()) != '\r')
                {
                    if (Byte < 0)
                    {
                        return null;
                    }
                    Line.Append((char)Byte);
                }
            }
            catch (System.IO.IOException)
            {
                return null;
            }
            return Line.ToString();
        }

        private void Send(NetworkStream Stream, string Line)
        {
            Console.WriteLine(Port + " -> " + Line);
            byte[] Bytes = Encoding.ASCII.GetBytes(Line + "\r");
            Stream.Write(Bytes, 0, Bytes.Length);
        }

        /// <summary>
        /// The reply to one command line such as "%1POWR 1": "%1POWR=OK", a query's value, or ERR1
        /// (unknown command), ERR2 (bad parameter), ERR3 (not while the power is off).
        /// </summary>
        private string Answer(string Line)
        {
            if (Line.Length < 8 || !Line.StartsWith("%1"))
            {
                return "%1" + (Line.Length >= 6 ? Line.Substring(2, 4) : "") + "=ERR1";
            }
            string Command = Line.Substring(2, 4);
            string Parameter = Line.Substring(7);
            bool Query = Parameter == "?";
            lock (Received)
            {
                Received.Add(Line);
                return "%1" + Command + "=" + Reply(Command, Parameter, Query);
            }
        }

        private string Reply(string Command, string Parameter, bool Query)
        {
            switch (Command)
            {
                case "POWR":
                    if (Query)
                    {
                        return Power ? "1" : "0";
                    }
                    if (Parameter != "1" && Parameter != "0")
                    {
                        return "ERR2";
                    }
                    // Power changes at once here, so a POWR query only ever answers 0 or 1. A real
                    // PJLink projector spends time warming up or cooling down and answers 3 or 2
                    // meanwhile.
                    Power = Parameter == "1";
                    return "OK";

                case "INPT":
                    if (!Power)
                    {
                        return "ERR3";
                    }
                    if (Query)
                    {
                        return Input;
                    }
                    if (!Inputs.Contains(Parameter))
                    {
                        return "ERR2";
                    }
                    Input = Parameter;
                    return "OK";

                case "AVMT":
                    if (!Power)
                    {
                        return "ERR3";
                    }
                    if (Query)
                    {
                        return VideoMute ? (AudioMute ? "31" : "11") : (AudioMute ? "21" : "30");
                    }
                    if (Parameter.Length != 2 || "123".IndexOf(Parameter[0]) < 0 || "01".IndexOf(Parameter[1]) < 0)
                    {
                        return "ERR2";
                    }
                    bool On = Parameter[1] == '1';
                    if (Parameter[0] != '2')
                    {
                        VideoMute = On;
                    }
                    if (Parameter[0] != '1')
                    {
                        AudioMute = On;
                    }
                    return "OK";
            }
            string Value = Info(Command);
            if (Value == null)
            {
                return "ERR1";
            }
            return Query ? Value : "ERR2";
        }

        private string Info(string Command)
        {
            switch (Command)
            {
                // The error status is fixed, so unlike a real projector this one never reports a
                // fault.
                case "ERST": return "000000";
                // Lamp hours stay at 1200 here, where a real projector's count grows with use;
                // only the on/off flag follows Power.
                case "LAMP": return "1200 " + (Power ? "1" : "0");
                case "INST": return string.Join(" ", Inputs);
                case "NAME": return "STANDIN" + Port;
                case "INF1": return "STANDIN";
                case "INF2": return "PJLinkProjector";
                case "INFO": return "stand-in projector";
                default: return null;
            }
        }
    }
}
