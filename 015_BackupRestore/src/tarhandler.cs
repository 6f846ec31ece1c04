/*
 * Writes and reads a simple tar format built from 512-byte header blocks, and gzip-compresses or
 * expands whole files. createtar stores the parent of the input folder in parentdirectory and
 * opens the tarfile stream. traverse then walks the tree depth first, and writefile emits each
 * header from getinfo followed by the data padded to 512 bytes; a "././@LongLink" record from
 * createlink precedes names over 100 characters. untar reverses this with readheader and
 * entrypath, creating folders and files beside the archive until it meets an all-empty header.
 * Because tarfile and parentdirectory are instance fields, one instance serves one archive
 * operation at a time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.IO.Compression;

namespace BackupRestore
{
    class tarhandler
    {
        /// <summary>
        /// Win32 lookup of the short form of a path, written into the caller's buffer.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)]  string path, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath, int shortPathLength);

        private const int MAX_PATH = 260;

        /// <summary>
        /// Returns the text the API placed in a 260-character buffer. A new StringBuilder starts
        /// empty, so a call that writes nothing gives an empty string.
        /// </summary>
        public static string GetShortPath(string path)
        {
            StringBuilder shortPath = new StringBuilder(MAX_PATH);
            tarhandler.GetShortPathName(path, shortPath, tarhandler.MAX_PATH);
            return shortPath.ToString();
        }

        /// <summary>
        /// Strips leading separators from a rooted second part, because Path.Combine would
        /// otherwise return path2 alone: "C:\out" with "\docs\a" gives "C:\out\docs\a". A
        /// drive-qualified part such as "D:\a" stays rooted and still replaces path1.
        /// </summary>
        private string PathCombine(string path1, string path2)
        {
            if (Path.IsPathRooted(path2))
            {
                path2 = path2.TrimStart(new Char[] { Path.DirectorySeparatorChar });
                path2 = path2.TrimStart(new Char[] { Path.AltDirectorySeparatorChar });
            }
            return System.IO.Path.Combine(path1, path2);
        }

        /// <summary>
        /// Returns basedir combined with name, but only when the full form of the result lies at or
        /// below basedir; otherwise it throws InvalidDataException and untar stops. Both sides end
        /// in one separator before the prefix test, so base "C:\out" rejects "C:\outer\x", and a
        /// name "..\x" that resolves to "C:\x" is rejected too.
        /// </summary>
        private string entrypath(string basedir, string name)
        {
            string combined = PathCombine(basedir, name);
            string basefull = Path.GetFullPath(string.IsNullOrEmpty(basedir) ? "." : basedir)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(string.IsNullOrEmpty(combined) ? "." : combined)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!target.StartsWith(basefull, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("Archive entry lies outside the output folder: " + name);
            }
            return combined;
        }
           
        /// <summary>
        /// Full path of the folder containing the archived root. Each entry name is the entry's
        /// path with this prefix and one separator removed.
        /// </summary>
        private string parentdirectory;
        /// <summary>
        /// Archive stream shared by the write and read helpers; createtar or untar opens and closes
        /// it.
        /// </summary>
        private FileStream tarfile;

        public tarhandler()
        {
            parentdirectory = "";
        }

        /// <summary>
        /// Reports whether the short form of the path carries the Directory attribute.
        /// </summary>
        private bool isdirectory(string file)
        {
            FileInfo info = new FileInfo(GetShortPath(file));
            if ((info.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                return true;
            }
            else
            {
                return false;
            }        
        }

        /// <summary>
        /// Builds the 512-byte header for a file or folder. Fields: name at 0, mode text at 100,
        /// zero id fields at 108 and 116, size at 124, modification time at 136, checksum text at
        /// 150 and type character at 156. Names whose relative part is too long first get a
        /// long-name record written to the stream.
        /// </summary>
        public byte[] getinfo(string file)
        {
            //Create header array
            byte[] headinfo = new byte[512];
            
            //Check it is >100chars
            if (file.Length - parentdirectory.Length > 100)
            {
                // createlink writes straight to tarfile, so the header returned here must be
                // written immediately after it, as writefile does.
                createlink(file);
            }
            
            //Name
            FileInfo fileinfo = new FileInfo(file);
            if ((fileinfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                // Relative name: with parentdirectory "C:\A" and file "C:\A\Support\x", the name
                // is "Support\x".
                string temp = file.Substring(parentdirectory.Length + 1);
                if (temp.Length > 100)
                {
                    // Names too long for the field keep their first 99 characters; the full name
                    // travels in the long-name record written before this header.
                    temp = temp.Substring(0, 99);
                    System.Text.Encoding.ASCII.GetBytes(temp).CopyTo(headinfo, 0);
                }
                else
                {
                    // The header buffer starts zeroed, so the bytes after the name stay null.
                    System.Text.Encoding.ASCII.GetBytes(temp.PadRight(100 - temp.Length, '\0')).CopyTo(headinfo, 0);
                }
                // untar recognises folders and files only by these exact texts once spaces and
                // nulls are removed ("40777" and "100777"), so both sides must change together.
                System.Text.Encoding.ASCII.GetBytes(" 40777 ").CopyTo(headinfo, 100);
            }
            else
            {
                string temp = "";
                if (file.Length - parentdirectory.Length - 1 > 100)
                {
                    temp = file.Substring(parentdirectory.Length + 1, 99);
                    System.Text.Encoding.ASCII.GetBytes(temp).CopyTo(headinfo, 0);
                }
                else
                {
                    temp = file.Substring(parentdirectory.Length + 1);
                    System.Text.Encoding.ASCII.GetBytes(temp.PadRight(100 - temp.Length, '\0')).CopyTo(headinfo, 0);
                }
                System.Text.Encoding.ASCII.GetBytes(" 100777 ").CopyTo(headinfo, 100);
            }
            System.Text.Encoding.ASCII.GetBytes("     0 ").CopyTo(headinfo, 108);
            System.Text.Encoding.ASCII.GetBytes("     0 ").CopyTo(headinfo, 116);
            if ((fileinfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                System.Text.Encoding.ASCII.GetBytes("          0 ").CopyTo(headinfo, 124);
            }
            else
            {
                // Size as octal text; a 1000-byte file gives "1750".
                string octallength = Convert.ToString(fileinfo.Length, 8);
                System.Text.Encoding.ASCII.GetBytes(octallength.PadLeft(11 - octallength.Length, ' ')).CopyTo(headinfo, 124);
            }
            // The time and checksum area is filled with spaces before summing, so the checksum is
            // computed over blanks in its own field.
            System.Text.Encoding.ASCII.GetBytes("                    ").CopyTo(headinfo, 136); //20 chars, reset the time and checksum
           
            TimeSpan ts = (fileinfo.LastWriteTimeUtc - new DateTime(1970, 1, 1, 0, 0, 0, 0));
            // Whole seconds since the Unix epoch in UTC, stored as octal text.
            int mtime = Convert.ToInt32(ts.TotalSeconds);
            System.Text.Encoding.ASCII.GetBytes(Convert.ToString(mtime, 8).PadRight(12 - mtime.ToString().Length, ' ')).CopyTo(headinfo, 136);

            //Calculate Checksum
            int checksum = 0;
            // The checksum is the sum of all 512 header bytes plus a fixed amount chosen by entry
            // kind, written as octal text.
            foreach (byte val in headinfo)
            {
                checksum += val;
            }
            if ((fileinfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                checksum += 53;
            }
            else
            {
                checksum += 48;
            }
            string checks = "";
            checks = Convert.ToString(checksum, 8).PadRight(7-checks.Length, ' ');
            System.Text.Encoding.ASCII.GetBytes(checks).CopyTo(headinfo, 150);
            System.Text.Encoding.ASCII.GetBytes("\0").CopyTo(headinfo, 155);
            System.Text.Encoding.ASCII.GetBytes("5").CopyTo(headinfo, 156);

            // The type character is decided here: '5' for folders, '0' for files.
            if ((fileinfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                System.Text.Encoding.ASCII.GetBytes("5").CopyTo(headinfo, 156);
            }
            else
            {
                System.Text.Encoding.ASCII.GetBytes("0").CopyTo(headinfo, 156);
            }

            return headinfo;
        }

        private void createlink(string file)
        {
            byte[] headinfo = new byte[512];
            FileInfo fileinfo = new FileInfo(file);
            System.Text.Encoding.ASCII.GetBytes("././@LongLink").CopyTo(headinfo, 0);
            if ((fileinfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                System.Text.Encoding.ASCII.GetBytes(" 40777 ").CopyTo(headinfo, 100);
            }
            else
            {
                System.Text.Encoding.ASCII.GetBytes(" 100777 ").CopyTo(headinfo, 100);
            }
            System.Text.Encoding.ASCII.GetBytes("     0 ").CopyTo(headinfo, 108);
            System.Text.Encoding.ASCII.GetBytes("     0 ").CopyTo(headinfo, 116);
            if ((fileinfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                // For folders, the size field holds the relative name length in octal.
                string dirlength = Convert.ToString(file.Length - parentdirectory.Length - 1, 8);
                System.Text.Encoding.ASCII.GetBytes(dirlength.PadLeft(11 - dirlength.Length, ' ')).CopyTo(headinfo, 124);
            }
            else
            {
                string templength = Convert.ToString(file.Length - parentdirectory.Length + 1, 8);
                System.Text.Encoding.ASCII.GetBytes(templength.PadLeft(11 - templength.Length, ' ')).CopyTo(headinfo, 124);
            }
            TimeSpan ts = (fileinfo.LastWriteTimeUtc - new DateTime(1970, 1, 1, 0, 0, 0, 0));
            int mtime = Convert.ToInt32(ts.TotalSeconds) - 1;
            System.Text.Encoding.ASCII.GetBytes(Convert.ToString(mtime, 8).PadRight(12 - mtime.ToString().Length, ' ')).CopyTo(headinfo, 136);
            System.Text.Encoding.ASCII.GetBytes("        ").CopyTo(headinfo, 148); //8 chars, reset the checksums

            //Calculate Checksum
            int checksum = 0;
            foreach (byte val in headinfo)
            {
                checksum += val;
            }
            checksum += 46+30;
            string checks = "";
            checks = Convert.ToString(checksum, 8).PadRight(7 - checks.Length, ' ');
            System.Text.Encoding.ASCII.GetBytes(checks).CopyTo(headinfo, 148);
            System.Text.Encoding.ASCII.GetBytes("\0").CopyTo(headinfo, 155);
            System.Text.Encoding.ASCII.GetBytes("L").CopyTo(headinfo, 156);
            // After the header comes the relative name itself, with no terminator.
            tarfile.Write(headinfo, 0, 512);
            tarfile.Write(System.Text.Encoding.ASCII.GetBytes(file.Substring(parentdirectory.Length+1)), 0, file.Length - parentdirectory.Length - 1);
            long filelength = file.Length - parentdirectory.Length - 1;
            {
                long padlength = 0;
                // A 130-character name gets 382 zero bytes, which fills out one block.
                if (filelength < 512 && filelength > 0)
                {
                    padlength = 512 - filelength;
                }
                else
                {
                    long blocknum = filelength / 512;
                    padlength = (blocknum + 1) * 512 - filelength;
                }
                for (int o = 0; o < Math.Abs(padlength); o++)
                {
                    tarfile.WriteByte(Convert.ToByte('\0'));
                }
            }
        }

        /// <summary>
        /// Archives the folder filein, with a trailing '/' removed, into the file folderout,
        /// deleting any existing file first. Returns 1 on success, or 0 when any step throws, after
        /// closing the stream; a partly written file can remain after a failure.
        /// </summary>
        public int createtar(string filein, string folderout)
        {
            //Open directory
            try
            {
                if (filein[filein.Length - 1] == '/')
                {
                    filein = filein.Remove(filein.Length - 1);
                }
                FileInfo dirpath = new FileInfo(filein);
                if (File.Exists(folderout))
                {
                    File.Delete(folderout);
                }
                tarfile = File.OpenWrite(folderout);
                if (dirpath.Directory.FullName.ToString() == null)
                {
                    parentdirectory = dirpath.FullName.ToString();
                }
                else
                {
                    // Entries are named relative to the input folder's parent, so the folder's own
                    // name heads every entry path.
                    parentdirectory = dirpath.Directory.FullName.ToString();
                }
                traverse(dirpath.FullName);
                // Two zero-filled 512-byte blocks close the archive; untar stops at the first
                // header whose fields are all empty.
                for (int i = 0; i < 1024; i++)
                {
                    tarfile.WriteByte(Convert.ToByte('\0'));
                }
                tarfile.Close();
                return 1;
            }
            catch (Exception ex)
            {
                 ex.Message.ToString();
                 if (tarfile != null)
                 {
                     tarfile.Close();
                 }
                 return 0;
            }
        }

        /// <summary>
        /// Reads one 512-byte header as fixed-width fields and returns the name, mode, size, time
        /// and checksum texts. The 16 owner bytes and the final 356 bytes are read and discarded
        /// (100+8+16+12+12+8+356 = 512).
        /// </summary>
        private string[] readheader()
        {
            string[] headinfo = new string[5];
            byte[] temparr = new byte[512];
            //100 bytes
            int temp = 0;
            temp += tarfile.Read(temparr, 0, 100);
            // GetString decodes the whole 512-byte buffer, so each field comes back with trailing
            // '\0' characters, which untar strips.
            headinfo[0] = System.Text.Encoding.ASCII.GetString(temparr);
            Array.Clear(temparr, 0, 512);
            //8 bytes
            temp += tarfile.Read(temparr, 0, 8);
            headinfo[1] = System.Text.Encoding.ASCII.GetString(temparr);
            Array.Clear(temparr, 0, 512);
            //16 bytes
            temp += tarfile.Read(temparr, 0, 16);
            Array.Clear(temparr, 0, 512);
            //12 bytes
            temp += tarfile.Read(temparr, 0, 12);
            headinfo[2] = System.Text.Encoding.ASCII.GetString(temparr);
            Array.Clear(temparr, 0, 512);
            //12 bytes
            temp += tarfile.Read(temparr, 0, 12);
            headinfo[3] = System.Text.Encoding.ASCII.GetString(temparr);
            Array.Clear(temparr, 0, 512);
            //8bytes
            temp += tarfile.Read(temparr, 0, 8);
            headinfo[4] = System.Text.Encoding.ASCII.GetString(temparr);
            Array.Clear(temparr, 0, 512);
            temp += tarfile.Read(temparr, 0, 356);
            Array.Clear(temparr, 0, 512);
            return headinfo;          
        }

        /// <summary>
        /// Extracts into the folder that holds the archive, reading entries until it finds an
        /// all-empty header, and returns that folder's short path. Every entry name passes through
        /// entrypath before anything is created.
        /// </summary>
        public string untar(string filein)
        {
            //Parent directory to create directories
            string directory_out = GetShortPath(Path.GetDirectoryName(filein));
            tarfile = File.OpenRead(filein);
            Directory.CreateDirectory(directory_out); 
           
            while (true)
            {
                //readheaderinfo
                string[] headinfo = readheader();

                //Remove null chars
                for (int i = 0; i < headinfo.Length; i++)
                {
                    headinfo[i] = headinfo[i].Replace("\0", string.Empty);
                }

                // A long-name record: its data holds the real name, which replaces the truncated
                // name in the header that follows.
                if (headinfo[0] == "././@LongLink")
                {
                    //Read longname inside of file
                    int length = Convert.ToInt32(headinfo[2].Replace(" ",""), 8);
                    byte[] newname = new byte[length];
                    tarfile.Read(newname, 0, length);
                    //Makeup blank space from 512 pads
                    for (int j = 0; j < calculate512blocknum(length); j++)
                    {
                        tarfile.ReadByte();
                    }
                    headinfo = readheader();
                    headinfo[0] = System.Text.Encoding.ASCII.GetString(newname);
                    Array.Clear(newname, 0, newname.Length);
                    for (int i = 0; i < headinfo.Length; i++)
                    {
                        headinfo[i] = headinfo[i].Replace("\0", string.Empty);
                    }
                }

                // Folder entries carry no data, so only the folder is created.
                if (headinfo[1].Replace(" ",string.Empty) == "40777")
                {
                    Directory.CreateDirectory(entrypath(directory_out, headinfo[0]));
                }
                else if (headinfo[1].Replace(" ", string.Empty) == "100777")
                {
                    string entryfile = entrypath(directory_out, headinfo[0]);
                    FileStream writefilestream = File.Create(entryfile);
                    // Data length comes from the octal size field; a zero-length file reads
                    // neither data nor padding.
                    int length = Convert.ToInt32(headinfo[2].Replace(" ", ""), 8);
                    if (length > 0)
                    {
                        byte[] temp = new byte[length];
                        tarfile.Read(temp, 0, length);
                        writefilestream.Write(temp, 0, temp.Length);
                        Array.Clear(temp, 0, temp.Length);

                        //Makeup blank space from 512 pads
                        for (int j = 0; j < calculate512blocknum(length); j++)
                        {
                            tarfile.ReadByte();
                        }
                    }

                    writefilestream.Close();
                    DateTime tt = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    // The time comes from the octal mtime field, counted from the Unix epoch, and
                    // the same value is set as write, access and creation time.
                    tt = tt.AddSeconds(Convert.ToDouble(Convert.ToInt32(headinfo[3].Replace(" ", ""), 8))).ToLocalTime();
                    FileInfo info = new FileInfo(entryfile);
                    info.LastWriteTimeUtc = Convert.ToDateTime(tt);
                    info.LastAccessTimeUtc = Convert.ToDateTime(tt);
                    info.CreationTimeUtc = Convert.ToDateTime(tt);
                }
                else
                {
                    // A header whose five fields are all empty after null removal is the end
                    // marker.
                    int blanknum = 0;
                    foreach (string temp in headinfo)
                    {
                        if (temp == "")
                        {
                            blanknum++;
                        }
                    }
                    if (blanknum == 5)
                    {
                        break;
                    }
                }
                Array.Clear(headinfo, 0, headinfo.Length);

            }
            tarfile.Close();
            return directory_out;
        }

        /// <summary>
        /// Writes the header; for files it then writes the whole content, read into memory,
        /// followed by zero padding to the next 512-byte boundary. Folders get only a header.
        /// </summary>
        private int writefile(string file)
        {
            //Write header
            byte[] temp = getinfo(file);
            tarfile.Write(temp, 0, 512);
            FileAttributes attributes = File.GetAttributes(file);
            
            if ((attributes & FileAttributes.Directory) != FileAttributes.Directory)
            {
                //bin file give me it
                byte[] filedata = File.ReadAllBytes(file);
                tarfile.Write(filedata, 0, filedata.Length);
                for (int i = 0; i < calculate512blocknum(filedata.Length); i++)
                {
                    tarfile.WriteByte(Convert.ToByte('\0'));
                }
            }
            return 1;
        }

        /// <summary>
        /// Returns how many zero bytes bring length up to a multiple of 512: 1000 gives 24, 300
        /// gives 212, and 0 or any exact multiple gives 0.
        /// </summary>
        private long calculate512blocknum(int length)
        {
            if (length % 512 == 0)
            {
                return 0;
            }
            long padlength = 0;
            if (length < 512 && length > 0)
            {
                padlength = 512 - length;
            }
            else
            {
                long blocknum = length / 512;
                padlength = (blocknum + 1) * 512 - length;
            }
            return padlength;
        }

        /// <summary>
        /// Depth-first walk: each entry's header is written before anything beneath it, and
        /// subfolders come before the folder's own files. untar therefore meets a folder before the
        /// files inside it.
        /// </summary>
        private void traverse(string file)
        {
            //Save file
            writefile(file);
            FileAttributes attributes = File.GetAttributes(file);
            if ((attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                //Folder call traverse on folder
                foreach (string folderpaths in Directory.GetDirectories(file))
                {
                    traverse(folderpaths);
                }
                //Files call writefile on each file
                foreach (string filepaths in Directory.GetFiles(file))
                {
                    if (filepaths != file)
                    {
                        writefile(filepaths);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the entire input into memory and writes it as a single gzip stream to fileout,
        /// replacing any existing file.
        /// </summary>
        public void zipfile(string filein, string fileout)
        {
            byte[] tempfile;
            using (FileStream file = new FileStream(filein, FileMode.Open))
            {
                tempfile = new byte[file.Length];
                file.Read(tempfile, 0, tempfile.Length);
            }
            using (FileStream fileofZipped = new FileStream(fileout, FileMode.Create))
            {
                using (GZipStream compressstream = new GZipStream(fileofZipped, CompressionMode.Compress))
                {
                    compressstream.Write(tempfile, 0, tempfile.Length);
                }
            }
        }

        /// <summary>
        /// Expands a gzip file into folderout under the input name minus its last extension, so
        /// "support.tgz" becomes "support". It copies 1024 bytes at a time and returns that path.
        /// </summary>
        public string unzip(string filein, string folderout)
        {
            string tempfilepath = PathCombine(folderout, Path.GetFileNameWithoutExtension(filein));
            byte[] buffer = new byte[1024];
            using (Stream outstream = File.Create(tempfilepath))
            {
                using (Stream fileinstream = File.OpenRead(filein))
                {
                    using (Stream decompstream = new GZipStream(fileinstream, CompressionMode.Decompress))
                    {
                        int read;
                        while ((read = decompstream.Read(buffer, 0, 1024)) > 0)
                        {
                            outstream.Write(buffer, 0, read);
                        }
                    }
                }
            }
            return tempfilepath;
        }
    }
}
