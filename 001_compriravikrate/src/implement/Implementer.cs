/*
 * Promotes pending data files to their implemented form for a meter, account and date. The public
 * implement runs two passes, first for ".fut" files and then for ".new" files, and merges their
 * statuses. Each pass holds a lock on synchObject while the subclass lists candidate files and
 * validates them, and moveFiles renames them to the subclass's implemented extension. Files that
 * cannot be moved are dropped from the set and reported in the notes list, which each pass copies
 * into its status and then clears.
 */
namespace com.priravik.rate.implement
{
    using com.priravik.rate;
    using com.priravik.rate.logging;
    using com.priravik.rate.util;
    using System.ComponentModel;
    using java.io;
    using java.util;
    using com.priravik.rate.timer;

    public abstract class Implementer
    {
        /// <summary>
        /// Shared by all subclasses and named after Implementer rather than the concrete subclass.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(12)]
        public static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(Implementer)).getName());
    
        /// <summary>
        /// Notifications gathered during one pass; copied into that pass's ImplementStatus and
        /// cleared when the pass ends.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public ArrayList notes;
    
        /// <summary>
        /// Monitor taken by each pass; instances built with the same object run their passes one at
        /// a time.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public object synchObject;
    
        [com.ms.vjsharp.cor.JavaFlags(1028)]
        public abstract Set getFilesToImplement(string meter, string account, string fileExtension);
    
        [com.ms.vjsharp.cor.JavaFlags(1028)]
        public abstract void validateFiles(string meter, string account, string date, Set filesToValidate);
    
        [com.ms.vjsharp.cor.JavaFlags(1028)]
        public abstract void removeFromCache(File file);
    
        [com.ms.vjsharp.cor.JavaFlags(1028)]
        public abstract string getImplementedExtension();
    
        [com.ms.vjsharp.cor.JavaFlags(1028)]
        public abstract string getDataDirectory();
    
        public Implementer(object synchObject)
        {
            this.synchObject = synchObject;
            this.notes = new ArrayList();
        }
    
        /// <summary>
        /// Renames each file in the set to its base name plus newExtension in the same directory.
        /// The set is changed in place: a file with no extension, whose target cannot be cleared,
        /// or that fails to rename is removed and logged with code 999, so afterwards the set holds
        /// only the renamed files. A null set does nothing.
        /// </summary>
        private void moveFiles(Set filesToMove, string newExtension)
        {
            if (filesToMove == null)
            {
                return;
            }
            Iterator iterator = filesToMove.iterator();
            while (iterator.hasNext())
            {
                File file = (File) iterator.next();
                string nameWithoutExtension = ExpressFile.getNameWithoutExtension(file);
                if (nameWithoutExtension == null)
                {
                    string message = new java.lang.StringBuffer().append(file.getName()).append(" doesn't have extension, skipping").ToString();
                    this.notes.add(new Notification(999, NotificationSeverity.ERROR, message));
                    Implementer.logger.error(message);
                    iterator.remove();
                }
                else
                {
                    File newFile = new File(file.getParent(), new java.lang.StringBuffer().append(nameWithoutExtension).append(newExtension).ToString());
                    // Evicts any cached data for the target name before that file is replaced.
                    this.removeFromCache(newFile);
                    // An existing target is deleted first rather than relying on renameTo to
                    // overwrite it; if the delete fails, the source file is left where it was.
                    if (newFile.exists() && !newFile.delete())
                    {
                        string text = new java.lang.StringBuffer().append(newFile.getName()).append(" exists and couldn't be deleted, can't move ").append(file.getName()).ToString();
                        this.notes.add(new Notification(999, NotificationSeverity.ERROR, text));
                        Implementer.logger.error(text);
                        iterator.remove();
                    }
                    else if (!file.renameTo(newFile))
                    {
                        string text = new java.lang.StringBuffer().append(file.getName()).append(" couldn't be renamed to ").append(newFile.getName()).ToString();
                        this.notes.add(new Notification(999, NotificationSeverity.ERROR, text));
                        Implementer.logger.error(text);
                        iterator.remove();
                    }
                }
            }
        }
    
        public virtual ImplementStatus implement(string meter, string account, string date)
        {
            ExecutionTimer executionTimer = new ExecutionTimer();
            executionTimer.start();
            // The ".fut" pass runs before the ".new" pass, each taking and releasing the lock
            // separately; the second status is merged into the first.
            ImplementStatus implementStatus = this.implement(meter, account, date, ".fut");
            ImplementStatus status2 = this.implement(meter, account, date, ".new");
            implementStatus.assimilate(status2);
            executionTimer.end();
            Implementer.logger.info(new java.lang.StringBuffer().append("implement ").append(this.getDataDirectory()).append("/").append(meter).append("/").append(account).append("/").append(date).append("// took ").append(executionTimer.duration()).append(" ms.").ToString());
            return implementStatus;
        }
    
        private ImplementStatus implement(string meter, string account, string date, string extension)
        {
            ExecutionTimer timer = new ExecutionTimer();
            timer.start();
            ImplementStatus status = new ImplementStatus();
            Set filesToImplement = new HashSet();
            lock (this.synchObject)
            {
                // Listing, validating and moving stay under one lock, so no other pass sharing
                // synchObject can touch these files in between; validateFiles sees the whole set
                // before any renames.
                filesToImplement = this.getFilesToImplement(meter, account, extension);
                this.validateFiles(meter, account, date, filesToImplement);
                this.moveFiles(filesToImplement, this.getImplementedExtension());
                status.addNotes(this.notes);
                // Added after moveFiles has pruned the set, so the status lists only files that
                // were renamed.
                status.addImplementedFiles(filesToImplement);
            }
            timer.end();
            Implementer.logger.info(new java.lang.StringBuffer().append("implement ").append(this.getDataDirectory()).append("/").append(meter).append("/").append(account).append("/").append(date).append("/").append(extension).append("/ took ").append(timer.duration()).append(" ms.").ToString());
            // Cleared only after the notes were copied into the status, so the next pass starts
            // with an empty list.
            this.notes.clear();
            return status;
        }
    
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual ArrayList readFilesFromDirWithExtension(string dir, string extension)
        {
            ArrayList filesList = new ArrayList();
            File fileDir = new File(dir);
            // A missing path or a plain file yields an empty list rather than null.
            if (fileDir.isDirectory())
            {
                File[] files = fileDir.listFiles(new Implementer.ExtensionFilter(this, extension));
                // Files are matched by name suffix through ExtensionFilter; the result is a new,
                // modifiable list.
                filesList = new ArrayList(Arrays.asList((object[]) files));
            }
            return filesList;
        }
    
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public virtual bool isDirMissingOrEmpty(string dir)
        {
            File fileDir = new File(dir);
            // True for a missing path, a path that is a plain file, or a directory with no
            // entries; any entry, including a subdirectory, counts as content.
            if (fileDir.isDirectory() && fileDir.list().Length > 0)
            {
                return false;
            }
            return true;
        }
    
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            // The result of this call is not used; the returned copy is the shallow one from
            // base.MemberwiseClone.
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    
        /// <summary>
        /// FileFilter used by readFilesFromDirWithExtension; holds the one extension it matches.
        /// </summary>
        [com.ms.vjsharp.cor.JavaInterfaces("1;java/io/FileFilter;")]
        [com.ms.vjsharp.cor.InnerAttribute()]
        [com.ms.vjsharp.cor.JavaFlags(32)]
        public class ExtensionFilter : FileFilter
        {
            [com.ms.vjsharp.cor.JavaFlags(32770)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            private Implementer outer;
    
            [com.ms.vjsharp.cor.JavaFlags(16)]
            public readonly string extension;
    
            public ExtensionFilter(Implementer outer, string extension)
            {
                this.outer = outer;
                this.extension = extension;
            }
    
            /// <summary>
            /// Matches by case-sensitive name suffix: with extension ".new", "a.new" passes but
            /// "a.NEW" and "a.new.bak" do not.
            /// </summary>
            public virtual bool accept(File dir)
            {
                string name = dir.getName();
                if (com.ms.vjsharp.lang.StringImpl.endsWith(name, this.extension))
                {
                    return true;
                }
                return false;
            }
    
            [com.ms.vjsharp.cor.JavaFlags(4227077)]
            [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
    
            [com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
