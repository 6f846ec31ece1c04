/*
 * Walks a directory tree from the input path, recursing into accepted directories and passing each
 * accepted file, with its parent directory, to exportFile. Each instance creates a
 * DataAccessHelper over the input path with its own cache named "importCache". main reads
 * inputPath and outputPath from command-line options and starts the walk at inputPath.
 */
using System;
using System.Collections;
using java.util;
using com.priravik.rate.dao.file;
using System.IO;
namespace com.priravik.rate.util
{
    public partial class BinToText
    {
        public static readonly System.String[] file_prefix;
        public static readonly System.String[] entity_class_names;
        public System.String inputPath = null;
        public System.String outputPath = null;
        public com.priravik.rate.ground.dao.DataAccessHelper dah = null;

        public BinToText(System.String inputPath, System.String outputPath)
        {
            this.inputPath = inputPath;
            this.outputPath = outputPath;
            dah = new com.priravik.rate.ground.dao.DataAccessHelper(inputPath, new com.priravik.rate.cache.Cache("importCache"));
        }

        public virtual void export(System.String path)
        {
            java.io.File f = new java.io.File(path);
            System.String[] list = f.list(
                new FilterBinFiles(this));
            // Recursion follows only entries the filter accepts. A subdirectory whose name is
            // neither all digits nor contains "shared" is never entered, even if it holds matching
            // files.
            for (int i = 0; i < list.Length; i++)
            {
                java.io.File finside = new java.io.File(f.getAbsolutePath() + "/" + list[i]);
                if (finside.isDirectory())
                    export(finside.getAbsolutePath());
                else
                    exportFile(finside.getParentFile(), finside.getName());
            }
        }

        public static void main(System.String[] args)
        {
            // The option specs declare inputPath and outputPath as string options, read back by
            // name from the returned table.
            GetOpt go = new GetOpt(new System.String[] { "inputPath:s", "outputPath:s" });
            java.util.Hashtable options = go.getOptions(args);
            System.String inputPath = (System.String)options.get("inputPath");
            System.String outputPath = (System.String)options.get("outputPath");
            BinToText instance = new BinToText(inputPath, outputPath);
            instance.export(inputPath);
        }

        /// <summary>
        /// Accepts binary text files, directories named only by digits and shared directories.
        /// </summary>
        public class FilterBinFiles : java.io.FilenameFilter
        {
            private BinToText bt;

            public FilterBinFiles(BinToText bt)
            {
                this.bt = bt;
            }

            public virtual bool accept(java.io.File dir, System.String name)
            {
                // Names are tested alone, so directories and files pass the same rules.
                // "a.txt.bin" passes by substring, "0042" passes because it is all digits,
                // "old_shared" passes by substring, and "abc" fails. An empty name also counts as
                // all digits, since the loop never runs.
                if (name.IndexOf(".txt.bin", System.StringComparison.Ordinal) >= 0)
                    return true;
                bool allDigits = true;
                for (int i = 0; i < name.Length; i++)
                {
                    char c = name[i];
                    if (c < '0' || c > '9')
                        allDigits = false;
                }
                if (allDigits)
                    return true;
                if (name.IndexOf("shared", System.StringComparison.Ordinal) >= 0)
                    return true;
                return false;
            }
        }
    }
}
