using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace pro.handwerk.net
{
    /// <summary>
    /// Sends a mail through the system's Simple MAPI (mapi32.dll, MAPISendMail) with the
    /// default mail client: recipients and attachments are collected, Send hands them over.
    /// </summary>
    public class Mapi
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int reserved;
            public string subject;
            public string noteText;
            public string messageType;
            public string dateReceived;
            public string conversationID;
            public int flags;
            public IntPtr originator;
            public int recipCount;
            public IntPtr recips;
            public int fileCount;
            public IntPtr files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiRecipDesc
        {
            public int reserved;
            public int recipClass;
            public string name;
            public string address;
            public int eIDSize;
            public IntPtr entryID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiFileDesc
        {
            public int reserved;
            public int flags;
            public int position = -1;
            public string path;
            public string name;
            public IntPtr type;
        }

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

        private const int MAPI_ORIG = 0, MAPI_TO = 1, MAPI_CC = 2, MAPI_LOGON_UI = 0x1, MAPI_DIALOG = 0x8;

        private readonly List<MapiRecipDesc> recips = new List<MapiRecipDesc>();
        private readonly List<string> attachments = new List<string>();

        public void AddRecip(string email, string name, bool cc)
        {
            recips.Add(new MapiRecipDesc { recipClass = cc ? MAPI_CC : MAPI_TO, name = string.IsNullOrEmpty(name) ? email : name, address = "SMTP:" + email });
        }

        public void Attach(string filepath)
        {
            attachments.Add(filepath);
        }

        /// <summary>
        /// Opens the client's send dialog with the mail; true when MAPI accepted it.
        /// </summary>
        public bool Send(string subject, string body)
        {
            MapiMessage message = new MapiMessage { subject = subject, noteText = body };
            List<IntPtr> blocks = new List<IntPtr>();
            try
            {
                message.recipCount = recips.Count;
                message.recips = toBlock(recips, blocks);
                List<MapiFileDesc> files = new List<MapiFileDesc>();
                foreach (string file in attachments)
                    files.Add(new MapiFileDesc { path = file, name = Path.GetFileName(file) });
                message.fileCount = files.Count;
                message.files = toBlock(files, blocks);
                return MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MAPI_LOGON_UI | MAPI_DIALOG, 0) == 0;
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
            finally
            {
                foreach (IntPtr block in blocks)
                    Marshal.FreeHGlobal(block);
            }
        }

        private static IntPtr toBlock<T>(List<T> items, List<IntPtr> blocks)
        {
            if (items.Count == 0)
                return IntPtr.Zero;
            int size = Marshal.SizeOf(typeof(T));
            IntPtr block = Marshal.AllocHGlobal(size * items.Count);
            blocks.Add(block);
            for (int i = 0; i < items.Count; i++)
                Marshal.StructureToPtr(items[i], new IntPtr(block.ToInt64() + i * size), false);
            return block;
        }

        public void Reset()
        {
            recips.Clear();
            attachments.Clear();
        }

        /// <summary>
        /// Simple MAPI sends without a kept session, so there is nothing to log off.
        /// </summary>
        public void Logoff()
        {
        }
    }
}
