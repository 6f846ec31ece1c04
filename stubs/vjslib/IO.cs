// Stands in for the Visual J# runtime library (vjslib): java.io over System.IO; IO errors surface as java.io exceptions.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace java.io
{
	/// <summary>The platform charset of the stand-in: ISO-8859-1, one byte a char.</summary>
	internal static class Latin1
	{
		internal static readonly Encoding Encoding = Encoding.GetEncoding(28591);

		internal static byte[] Bytes(sbyte[] b) { byte[] r = new byte[b.Length]; Buffer.BlockCopy(b, 0, r, 0, b.Length); return r; }
		internal static sbyte[] Signed(byte[] b) { sbyte[] r = new sbyte[b.Length]; Buffer.BlockCopy(b, 0, r, 0, b.Length); return r; }
	}

	/// <summary>Runs a System.IO call and rethrows its failures as java.io exceptions.</summary>
	internal static class Io
	{
		internal static T Run<T>(Func<T> f, string path = null)
		{
			try { return f(); }
			catch (global::System.IO.FileNotFoundException) { throw new FileNotFoundException(path + " (No such file or directory)"); }
			catch (DirectoryNotFoundException) { throw new FileNotFoundException(path + " (No such file or directory)"); }
			catch (UnauthorizedAccessException) when (path != null) { throw new FileNotFoundException(path + " (Permission denied)"); }
			catch (ArgumentException) when (path != null) { throw new FileNotFoundException(path + " (No such file or directory)"); }
			catch (NotSupportedException) when (path != null) { throw new FileNotFoundException(path + " (No such file or directory)"); }
			catch (global::System.IO.IOException e) { throw new IOException(e.Message); }
			catch (ObjectDisposedException) { throw new IOException("Stream closed"); }
			catch (UnauthorizedAccessException e) { throw new IOException(e.Message); }
		}

		internal static void Run(Action a) => Run(() => { a(); return 0; });

		internal static FileStream Open(string path, FileMode mode, FileAccess access) =>
			Run(() => new FileStream(path, mode, access, access == FileAccess.Read ? FileShare.ReadWrite : FileShare.Read), path);
	}

	public interface Serializable { }

	public interface FilenameFilter { bool accept(File dir, string name); }

	public interface FileFilter { bool accept(File pathname); }

	[Serializable]
	public class IOException : java.lang.Exception
	{
		public IOException() { }
		public IOException(string message) : base(message) { }
	}

	[Serializable] public class FileNotFoundException : IOException { public FileNotFoundException(string message) : base(message) { } }

	/// <summary>java.io.File: a path name.</summary>
	[Serializable]
	public class File
	{
		public static readonly string separator = Path.DirectorySeparatorChar.ToString();

		private readonly string path;

		public File(string pathname) { if (pathname == null) throw new java.lang.NullPointerException(); path = pathname; }
		public File(string parent, string child) { if (child == null) throw new java.lang.NullPointerException(); path = parent == null ? child : Path.Combine(parent, child); }

		public virtual string getName() => Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar));
		public virtual string getParent() { string p = Path.GetDirectoryName(path.TrimEnd(Path.DirectorySeparatorChar)); return string.IsNullOrEmpty(p) ? null : p; }
		public virtual File getParentFile() { string p = getParent(); return p == null ? null : new File(p); }
		public virtual string getAbsolutePath() => Path.GetFullPath(path);
		/// <summary>
		/// Path.GetFullPath only normalises the text of the path and does not resolve symbolic
		/// links, which Java's getCanonicalPath does.
		/// </summary>
		public virtual string getCanonicalPath() => Io.Run(() => Path.GetFullPath(path));
		public virtual File getCanonicalFile() => new File(getCanonicalPath());
		public virtual bool exists() => global::System.IO.File.Exists(path) || Directory.Exists(path);
		public virtual bool isDirectory() => Directory.Exists(path);
		public virtual bool isFile() => global::System.IO.File.Exists(path);
		public virtual bool canRead() { try { using (global::System.IO.File.OpenRead(path)) return true; } catch (global::System.Exception) { return Directory.Exists(path); } }
		public virtual long length() => isFile() ? new FileInfo(path).Length : 0L;

		public virtual bool delete()
		{
			try
			{
				if (global::System.IO.File.Exists(path)) global::System.IO.File.Delete(path);
				else if (Directory.Exists(path)) Directory.Delete(path);
				else return false;
				return true;
			}
			catch (global::System.Exception) { return false; }
		}

		public virtual bool renameTo(File dest)
		{
			try
			{
				if (Directory.Exists(path)) Directory.Move(path, dest.path); else global::System.IO.File.Move(path, dest.path);
				return true;
			}
			catch (global::System.Exception) { return false; }
		}

		public virtual bool mkdirs()
		{
			if (Directory.Exists(path)) return false;
			try { Directory.CreateDirectory(path); return true; } catch (global::System.Exception) { return false; }
		}

		public virtual string[] list() => Directory.Exists(path) ? Directory.GetFileSystemEntries(path).Select(Path.GetFileName).ToArray() : null;
		public virtual string[] list(FilenameFilter filter) => list()?.Where(n => filter == null || filter.accept(this, n)).ToArray();
		public virtual File[] listFiles(FileFilter filter) => list()?.Select(n => new File(path, n)).Where(f => filter == null || filter.accept(f)).ToArray();

		internal string Path_ => path;

		public override string ToString() => path;
	}

	// ---- byte streams ----

	public abstract class InputStream
	{
		internal Stream stream;

		public virtual int read() => Io.Run(() => stream.ReadByte());

		public virtual int read(sbyte[] b, int off, int len)
		{
			if (len == 0) return 0;
			byte[] buf = new byte[len];
			int n = Io.Run(() => stream.Read(buf, 0, len));
			if (n <= 0) return -1;
			Buffer.BlockCopy(buf, 0, b, off, n);
			return n;
		}

		/// <summary>Bytes left to read without blocking; above 0 until the end of a file or buffer.</summary>
		public virtual int available() => Io.Run(() => stream.CanSeek ? (int)Math.Min(int.MaxValue, Math.Max(0, stream.Length - stream.Position)) : 0);

		public virtual void close() => Io.Run(() => stream.Dispose());

		internal byte[] readAll() => Io.Run(() => { MemoryStream m = new MemoryStream(); stream.CopyTo(m); return m.ToArray(); });
	}

	public class FileInputStream : InputStream
	{
		public FileInputStream(string name) { stream = Io.Open(name, FileMode.Open, FileAccess.Read); }
		public FileInputStream(File file) : this(file.Path_) { }
	}

	public class ByteArrayInputStream : InputStream
	{
		public ByteArrayInputStream(sbyte[] buf) { stream = new MemoryStream(Latin1.Bytes(buf), false); }
	}

	public class DataInputStream : InputStream
	{
		public DataInputStream(InputStream input) { stream = input.stream; }
	}

	/// <summary>Named by an alias only.</summary>
	public class StringBufferInputStream : InputStream { private StringBufferInputStream() { } }

	public abstract class OutputStream
	{
		internal Stream stream;

		public virtual void write(sbyte[] b) => write(b, 0, b.Length);
		public virtual void write(sbyte[] b, int off, int len) { byte[] buf = new byte[len]; Buffer.BlockCopy(b, off, buf, 0, len); Io.Run(() => stream.Write(buf, 0, len)); }
		public virtual void flush() => Io.Run(() => stream.Flush());
		public virtual void close() => Io.Run(() => stream.Dispose());
	}

	public class FileOutputStream : OutputStream
	{
		public FileOutputStream(string name) { stream = Io.Open(name, FileMode.Create, FileAccess.Write); }
	}

	public class ByteArrayOutputStream : OutputStream
	{
		public ByteArrayOutputStream() { stream = new MemoryStream(); }

		public virtual sbyte[] toByteArray() => Latin1.Signed(((MemoryStream)stream).ToArray());
	}

	public class PrintStream : OutputStream
	{
		private readonly StreamWriter writer;

		public PrintStream(OutputStream output) : this(output.stream, Latin1.Encoding) { }
		internal PrintStream(Stream s) : this(s, Console.OutputEncoding) { }
		private PrintStream(Stream s, Encoding e) { stream = s; writer = new StreamWriter(s, e) { AutoFlush = true }; }

		/// <summary>
		/// A failing write throws java.io.IOException here. Java's PrintStream never throws from
		/// print and instead sets an error flag that checkError() reports.
		/// </summary>
		public virtual void print(string s) { lock (writer) Io.Run(() => writer.Write(s ?? "null")); }
		/// <summary>
		/// The line always ends in "\n". Java's println writes the line.separator system property,
		/// which is "\r\n" on Windows.
		/// </summary>
		public virtual void println(string s) { lock (writer) Io.Run(() => writer.Write((s ?? "null") + "\n")); }
		public virtual void println() => println("");
		public override void write(sbyte[] b, int off, int len) { writer.Flush(); base.write(b, off, len); }
		public override void close() => Io.Run(() => writer.Dispose());
	}

	/// <summary>Object streams: the object graph (classes marked java.io.Serializable, field by field) as .NET binary serialization.</summary>
	public class ObjectOutputStream : OutputStream
	{
		/// <summary>
		/// No stream header is written, and writeObject produces .NET BinaryFormatter data. A
		/// stream written by Java's ObjectOutputStream cannot be read by this stub, and the reverse
		/// is also true.
		/// </summary>
		public ObjectOutputStream(OutputStream output) { stream = output.stream; }

		public void writeObject(object obj)
		{
			try { ObjectStreams.Formatter().Serialize(stream, obj); }
			catch (SerializationException e) { throw new IOException(e.Message); }
			catch (global::System.IO.IOException e) { throw new IOException(e.Message); }
		}

		/// <summary>writeObject already writes every field; a class's own writeObject hook adds nothing to it.</summary>
		public void defaultWriteObject() { }

		public void writeShort(int v) => Io.Run(() => { stream.WriteByte((byte)(v >> 8)); stream.WriteByte((byte)v); });
	}

	public class ObjectInputStream : InputStream
	{
		public ObjectInputStream(InputStream input) { stream = input.stream; }

		public object readObject()
		{
			try { return ObjectStreams.Formatter().Deserialize(stream); }
			catch (SerializationException e) { throw new IOException(e.Message); }
			catch (global::System.IO.IOException e) { throw new IOException(e.Message); }
		}

		/// <summary>readObject already restores every field.</summary>
		public void defaultReadObject() { }

		public short readShort()
		{
			int a = read(), b = read();
			// Running out of data throws a plain IOException here. Java throws EOFException, a
			// subclass of IOException.
			if ((a | b) < 0) throw new IOException("EOF");
			return (short)((a << 8) | b);
		}
	}

	internal static class ObjectStreams
	{
		internal static BinaryFormatter Formatter()
		{
			SurrogateSelector s = new Selector();
			return new BinaryFormatter { SurrogateSelector = s };
		}

		/// <summary>Classes that implement java.io.Serializable without [Serializable] go field by field.</summary>
		private sealed class Selector : SurrogateSelector
		{
			private static readonly Fields fields = new Fields();

			public override ISerializationSurrogate GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
			{
				if (!type.IsSerializable && typeof(Serializable).IsAssignableFrom(type)) { selector = this; return fields; }
				return base.GetSurrogate(type, context, out selector);
			}
		}

		private sealed class Fields : ISerializationSurrogate
		{
			private static FieldInfo[] All(Type t)
			{
				var r = new System.Collections.Generic.List<FieldInfo>();
				for (; t != null && t != typeof(object); t = t.BaseType)
					r.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Where(f => !f.IsNotSerialized));
				return r.ToArray();
			}

			public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
			{
				foreach (FieldInfo f in All(obj.GetType())) info.AddValue(f.DeclaringType.FullName + "." + f.Name, f.GetValue(obj), f.FieldType);
			}

			public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
			{
				foreach (FieldInfo f in All(obj.GetType())) f.SetValue(obj, info.GetValue(f.DeclaringType.FullName + "." + f.Name, f.FieldType));
				return obj;
			}
		}
	}

	// ---- character streams ----

	public abstract class Reader
	{
		internal TextReader text;

		public virtual int read() => Io.Run(() => text.Read());

		public virtual int read(char[] cbuf, int off, int len)
		{
			if (len == 0) return 0;
			int n = Io.Run(() => text.Read(cbuf, off, len));
			return n == 0 ? -1 : n;
		}

		public virtual bool ready() => Io.Run(() => text.Peek() >= 0);
		public virtual void close() => Io.Run(() => text.Dispose());
	}

	public class InputStreamReader : Reader
	{
		public InputStreamReader(InputStream input) { text = new StreamReader(input.stream, Latin1.Encoding, false); }
	}

	public class FileReader : InputStreamReader
	{
		public FileReader(string fileName) : base(new FileInputStream(fileName)) { }
		public FileReader(File file) : base(new FileInputStream(file)) { }
	}

	public class BufferedReader : Reader
	{
		public BufferedReader(Reader input) { text = input.text; }
		/// <summary>
		/// The size is ignored, so a zero or negative size is accepted. Java's BufferedReader
		/// throws IllegalArgumentException when the size is 0 or less.
		/// </summary>
		public BufferedReader(Reader input, int size) : this(input) { }

		/// <summary>A line without its end (\n, \r or \r\n); null at the end.</summary>
		public virtual string readLine() => Io.Run(() => text.ReadLine());
	}

	/// <summary>Named by an alias only.</summary>
	public class LineNumberReader : BufferedReader { private LineNumberReader() : base(null) { } }

	public class PushbackReader : Reader
	{
		private readonly System.Collections.Generic.Stack<int> pushed = new System.Collections.Generic.Stack<int>();

		public PushbackReader(Reader input) { text = input.text; }

		public override int read() => pushed.Count > 0 ? pushed.Pop() : base.read();
		/// <summary>
		/// The stack has no limit, so any number of characters can be pushed back. Java's
		/// PushbackReader(Reader) holds one character and throws IOException when unread overflows
		/// that buffer.
		/// </summary>
		public virtual void unread(int c) => pushed.Push(c);
		public override bool ready() => pushed.Count > 0 || base.ready();
	}

	public abstract class Writer
	{
		internal TextWriter text;

		public virtual void write(string s) => Io.Run(() => text.Write(s));
		public virtual void flush() => Io.Run(() => text.Flush());
		public virtual void close() => Io.Run(() => text.Dispose());
	}

	public class FileWriter : Writer
	{
		public FileWriter(File file) { text = new StreamWriter(Io.Open(file.Path_, FileMode.Create, FileAccess.Write), Latin1.Encoding); }
	}

	/// <summary>Named by an alias only.</summary>
	public class PrintWriter : Writer { private PrintWriter() { } }

	/// <summary>java.io.RandomAccessFile: readLine reads through the virtual read(), getFilePointer() and seek(), as Java's does.</summary>
	public class RandomAccessFile
	{
		private readonly FileStream file;

		public RandomAccessFile(File file, string mode)
		{
			if (mode != "r" && mode != "rw") throw new java.lang.IllegalArgumentException("Illegal mode \"" + mode + "\" must be one of \"r\" or \"rw\"");
			this.file = mode == "r" ? Io.Open(file.Path_, FileMode.Open, FileAccess.Read) : Io.Open(file.Path_, FileMode.OpenOrCreate, FileAccess.ReadWrite);
		}

		public virtual int read() => Io.Run(() => file.ReadByte());

		public int read(sbyte[] b)
		{
			if (b.Length == 0) return 0;
			byte[] buf = new byte[b.Length];
			int n = Io.Run(() => file.Read(buf, 0, buf.Length));
			if (n <= 0) return -1;
			Buffer.BlockCopy(buf, 0, b, 0, n);
			return n;
		}

		public virtual long getFilePointer() => Io.Run(() => file.Position);

		public virtual void seek(long pos)
		{
			if (pos < 0) throw new IOException("Negative seek offset");
			Io.Run(() => file.Position = pos);
		}

		public string readLine()
		{
			StringBuilder line = new StringBuilder();
			int c = -1;
			bool eol = false;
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
						long cur = getFilePointer();
						if (read() != '\n') seek(cur);
						break;
					default:
						line.Append((char)c);
						break;
				}
			}
			return c == -1 && line.Length == 0 ? null : line.ToString();
		}

		public void close() => Io.Run(() => file.Dispose());

		public new virtual object MemberwiseClone() => base.MemberwiseClone();
	}
}
