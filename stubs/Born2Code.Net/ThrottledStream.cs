// Stand-in for Born2Code.Net's ThrottledStream (not served): a stream wrapper that writes and reads
// through the base stream at no more than the given bytes per second (0 = unlimited).
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Born2Code.Net
{
    public class ThrottledStream : Stream
    {
        readonly Stream baseStream;
        readonly long maximumBytesPerSecond;
        readonly Stopwatch watch = Stopwatch.StartNew();
        long byteCount;

        public ThrottledStream(Stream baseStream, long maximumBytesPerSecond = 0)
        {
            if (baseStream == null) throw new ArgumentNullException("baseStream");
            if (maximumBytesPerSecond < 0) throw new ArgumentOutOfRangeException("maximumBytesPerSecond");
            this.baseStream = baseStream;
            this.maximumBytesPerSecond = maximumBytesPerSecond;
        }

        /// <summary>Waits until count more bytes fit in the allowed rate since the stream was made.</summary>
        void Throttle(int count)
        {
            if (maximumBytesPerSecond <= 0 || count <= 0) return;
            byteCount += count;
            long dueMs = byteCount * 1000 / maximumBytesPerSecond;
            long wait = dueMs - watch.ElapsedMilliseconds;
            if (wait > 0) Thread.Sleep((int)Math.Min(wait, int.MaxValue));
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // Large blocks go out in pieces of at most a tenth of a second's worth, so the rate stays even.
            int chunk = maximumBytesPerSecond > 0 ? (int)Math.Max(1, Math.Min(count, maximumBytesPerSecond / 10)) : count;
            while (count > 0)
            {
                int n = Math.Min(chunk, count);
                Throttle(n);
                baseStream.Write(buffer, offset, n);
                offset += n;
                count -= n;
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int n = baseStream.Read(buffer, offset, count);
            Throttle(n);
            return n;
        }

        public override bool CanRead { get { return baseStream.CanRead; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return baseStream.CanWrite; } }
        public override long Length { get { return baseStream.Length; } }
        public override long Position { get { return baseStream.Position; } set { throw new NotSupportedException(); } }
        public override void Flush() { baseStream.Flush(); }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) baseStream.Dispose();
            base.Dispose(disposing);
        }
    }
}
