/*
 * Adds read buffering to RandomAccessFile. Bytes come in 64 KB chunks into bytebuffer, and
 * readchunk leaves the base file pointer at the chunk start. The logical position is therefore the
 * base pointer plus buffpos, and read, getFilePointer and seek all keep to that sum. readLine2
 * builds a line from single-byte reads into a reused StringBuilder, ending it at \n, \r or \r\n.
 */
using System;
using System.IO;

namespace com.priravik.rate.util
{

    public class BufferedRaf : java.io.RandomAccessFile
    {
        /// <summary>
        /// Chunk of file bytes starting at the base file pointer; maxread says how many of its
        /// bytes are valid.
        /// </summary>
        private SByte[] bytebuffer;
        private Int32 bufferlength;
        private Int32 maxread; // -1 once the end of the file is reached
        private Int32 buffpos;
        private System.Text.StringBuilder sb;

        ///<summary>
        ///BufferedRaf ctor
        ///</summary>
        ///<param name="file"></param>
        ///<param name="mode"></param>
        public BufferedRaf(java.io.File file, String mode) : base(file, mode)
        {
            bufferlength = 65536;
            bytebuffer = new SByte[bufferlength];
            maxread = 0;
            buffpos = 0;
            // Shared across readLine2 calls and cleared at the start of each, so the initial "0"
            // never reaches a returned line.
            sb = new System.Text.StringBuilder("0");
        }

        ///<summary>getbuffpos</summary>
        ///<returns>int</returns>
        ///<param></param>
        public virtual Int32 getbuffpos()
        {
            return buffpos;
        }

        ///<summary>read</summary>
        ///<returns>int</returns>
        ///<throws>IOException</throws>
        public override Int32 read()
        {
            // Refills once every valid byte is consumed. readchunk first moves the base pointer
            // forward by buffpos, so no byte is skipped or read twice.
            if (buffpos >= maxread)
            {
                maxread = readchunk();
                if (maxread == -1) return -1;
            }
            buffpos++;
            // The mask maps a signed byte into 0 to 255, e.g. -1 becomes 255, so a data byte can
            // never look like the -1 end-of-file marker.
            return bytebuffer[buffpos - 1] & 0xFF;
        }

        ///<summary>readLine2</summary>
        ///<returns>String</returns>
        ///<throws>IOException</throws>
        public virtual String readLine2()
        {
            sb.Remove(0, sb.Length);
            Int32 c = -1;
            Boolean eol = false;
            while (!eol)
            {
                switch (c = read())
                {
                    case -1:
                    case '\n':
                        eol = true;
                        break;
                    case '\r':
                        eol = true;
                        // After a \r the logical position is just past it. If the next byte is not
                        // \n it is pushed back by seeking here, so "a\rb" yields "a" then "b",
                        // while "a\r\n" consumes both bytes.
                        Int64 cur = getFilePointer();
                        if (read() != '\n') seek(cur);
                        break;
                    default:
                        sb.Append((char)c);
                        break;
                }
            }
            // Returns null only at end of file with nothing gathered. A last line without a
            // terminator is still returned, and a blank line yields "".
            if (c == -1 && sb.Length == 0) return null;
            return sb.ToString();
        }

        ///<summary>getFilePointer</summary>
        ///<returns>long</returns>
        ///<throws>IOException</throws>
        public override Int64 getFilePointer()
        {
            // Logical position: chunk start plus bytes already consumed, not where the underlying
            // file was last read to.
            return base.getFilePointer() + buffpos;
        }

        ///<summary>seek</summary>
        ///<param name="pos"></param>
        ///<throws>IOException</throws>
        public override void seek(Int64 pos)
        {
            // Fast path: when pos lies strictly after the chunk start and before its valid end,
            // only buffpos moves. A pos equal to the chunk start, outside the chunk or after end
            // of file reloads from pos instead.
            if (maxread != -1 && pos < base.getFilePointer() + maxread && pos > base.getFilePointer())
            {
                Int64 offset = pos - base.getFilePointer();
                if (offset < Int32.MaxValue) buffpos = (Int32)offset;
                else throw new java.io.IOException("something wrong w/ seek");
            }
            else
            {
                buffpos = 0;
                base.seek(pos);
                maxread = readchunk();
            }
        }

        ///<summary>readchunk</summary>
        ///<returns>int</returns>
        ///<throws>IOException</throws>
        private Int32 readchunk()
        {
            // Moves the base pointer to the logical position before reading, then seeks back so it
            // marks the chunk start again. bytesRead is -1 at end of file, which callers keep in
            // maxread.
            Int64 pos = base.getFilePointer() + buffpos;
            base.seek(pos);
            Int32 bytesRead = base.read(bytebuffer);
            base.seek(pos);
            buffpos = 0;
            return bytesRead;
        }

        // clone method
        public override Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } // end clone

        // toString method
        public override String ToString()
        {
            return (this).GetType().FullName + "@" + Convert.ToString((this).GetHashCode(), 16);
        } // end toString
    } // end class BufferedRaf


} // end package util
