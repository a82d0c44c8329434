// Part of the stand-in server stubs/VendorServer: reads the body of a request and splits a
// multipart/form-data body into its parts, for the stand-in services that receive uploads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace VendorServer
{
    public class Multipart
    {
        public string Name;
        /// <summary>The file name without its folder (the sender's path in either form), null for a plain field.</summary>
        public string FileName;
        public byte[] Data;
        public string Text { get { return Encoding.UTF8.GetString(Data); } }

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<HttpListenerRequest, byte[]> gelesen = new System.Runtime.CompilerServices.ConditionalWeakTable<HttpListenerRequest, byte[]>();

        /// <summary>The request body; kept, so that a service that leaves the request to the next one does not take it away.</summary>
        public static byte[] ReadBody(HttpListenerRequest request)
        {
            return gelesen.GetValue(request, r =>
            {
                using (var ms = new MemoryStream())
                {
                    r.InputStream.CopyTo(ms);
                    return ms.ToArray();
                }
            });
        }

        public static List<Multipart> Parse(string contentType, byte[] body)
        {
            var parts = new List<Multipart>();
            int b = contentType == null ? -1 : contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (b < 0 || !contentType.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase))
                return parts;
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + contentType.Substring(b + 9).Trim('"', ' '));
            int pos = IndexOf(body, delimiter, 0);
            while (pos >= 0)
            {
                int start = pos + delimiter.Length;
                int next = IndexOf(body, delimiter, start);
                if (next < 0) break;
                int headerEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
                if (headerEnd > 0 && headerEnd < next)
                {
                    string header = Encoding.UTF8.GetString(body, start, headerEnd - start);
                    int end = next;
                    if (end >= 2 && body[end - 2] == '\r' && body[end - 1] == '\n') end -= 2;
                    var part = new Multipart { Name = Value(header, "name"), FileName = Value(header, "filename") };
                    if (part.FileName != null) part.FileName = part.FileName.Substring(part.FileName.LastIndexOfAny(new[] { '/', '\\' }) + 1);
                    part.Data = new byte[Math.Max(0, end - headerEnd - 4)];
                    Array.Copy(body, headerEnd + 4, part.Data, 0, part.Data.Length);
                    parts.Add(part);
                }
                pos = next;
            }
            return parts;
        }

        /// <summary>The form fields (parts without a file name) by name.</summary>
        public static Dictionary<string, string> Fields(List<Multipart> parts)
        {
            var fields = new Dictionary<string, string>();
            foreach (var p in parts)
                if (p.FileName == null && p.Name != null) fields[p.Name] = p.Text;
            return fields;
        }

        static string Value(string header, string key)
        {
            int i = header.IndexOf(" " + key + "=\"", StringComparison.OrdinalIgnoreCase);
            if (i < 0) i = header.IndexOf(";" + key + "=\"", StringComparison.OrdinalIgnoreCase);
            if (i < 0) return null;
            i += key.Length + 3;
            int e = header.IndexOf('"', i);
            return e < 0 ? null : header.Substring(i, e - i);
        }

        static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }
    }
}
