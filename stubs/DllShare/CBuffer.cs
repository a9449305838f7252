/*
 * Stand-in for the maker's shared library DllShare, which is not in this repository: the byte
 * buffers of a socket, CLiteBuffer for receiving and CBuffer for sending.
 */
using System;
using System.Text;

namespace DllShare
{
    public class CLiteBuffer
    {
        private readonly byte[] Buffer;
        private int BufByte;

        public CLiteBuffer(int Size)
        {
            Buffer = new byte[Size];
        }

        public byte[] GetBuffer()
        {
            return Buffer;
        }

        public int GetSize()
        {
            return Buffer.Length;
        }

        /// <summary>
        /// How many bytes the last read put in the buffer.
        /// </summary>
        public void SetBufByte(int Count)
        {
            BufByte = Count;
        }

        /// <summary>
        /// The bytes read as text, up to and not including the CR that ends a line.
        /// </summary>
        public string GetString()
        {
            string Text = Encoding.ASCII.GetString(Buffer, 0, BufByte);
            int End = Text.IndexOf('\r');
            return End < 0 ? Text : Text.Substring(0, End);
        }
    }

    public class CBuffer
    {
        private readonly byte[] Buffer;
        private int WritePointer;

        public CBuffer(int Size)
        {
            Buffer = new byte[Size];
        }

        public byte[] GetBuffer()
        {
            return Buffer;
        }

        public void SetWritePointer(int Pointer)
        {
            WritePointer = Pointer;
        }

        public int GetWritePointer()
        {
            return WritePointer;
        }

        public void AddWritePointer(int Count)
        {
            WritePointer += Count;
        }

        public void SetDataByte(byte Data)
        {
            Buffer[WritePointer++] = Data;
        }

        public void SetDataString(string Data)
        {
            byte[] Bytes = Encoding.ASCII.GetBytes(Data);
            Array.Copy(Bytes, 0, Buffer, WritePointer, Bytes.Length);
            WritePointer += Bytes.Length;
        }
    }
}
