using com.ms.vjsharp.cor;
using System;
using java.util;
using com.ms.vjsharp.lang;
using java.io;

namespace com.priravik.rate.implement
{
	/// <summary> Holds notifications, as well as a set of File objects
	/// for files that were implemented.
	/// This facilitates checking for success and looping through
	/// implemented files.
	/// </summary>
	
	public class ImplementStatus
	{
		/// <summary>
		/// The notes are kept in hash sets, so duplicates merge and the order of iteration is not
		/// defined.
		/// </summary>
		private java.util.HashSet notes;
		private java.util.HashSet implementedFiles;
		public ImplementStatus()
		{
            notes = new java.util.HashSet();
            implementedFiles = new java.util.HashSet();
		}
		/// <summary> Adds all elements of the given object to this
		/// object's elements.
		/// </summary>
		public virtual void  assimilate(ImplementStatus o)
		{
			// Merging copies references, and a null o throws.
			implementedFiles.addAll(o.implementedFiles);
			notes.addAll(o.notes);
		}
		
		/// <summary> Adds the given ArrayList of String messages to the list of
		/// notifications.
		/// </summary>
		public virtual void  addNotes(java.util.ArrayList notesToAdd)
		{
			// The notes are expected to be Notification objects; anything else makes wasSuccessful
			// and getNotes throw a cast error.
			notes.addAll(notesToAdd);
		}
		
		/// <summary> Adds the given Notification message to the set of
		/// notifications.
		/// </summary>
		public virtual void  addNote(Notification note)
		{
			notes.add(note);
		}

		/// <summary> Adds the given Set of File objects to the set of
		/// files that were implemented.
		/// </summary>
		public virtual void  addImplementedFiles(Set files)
		{
			implementedFiles.addAll(files);
		}
		
		/// <summary> Checks for Successful implementation, i.e. if no error
		/// notifications were present.
		/// 
		/// </summary>
		/// <returns> <code>true</code> if implementation was successful,
		/// <code>false</code> if any error notes exist in the notification list.
		/// </returns>
		public virtual bool wasSuccessful()
		{
			java.util.Iterator iter = notes.iterator();
			while (iter.hasNext())
			{
				Notification note = (Notification) iter.next();
				if (note.isError())
					return false;
			}
			return true;
		}
		
		/// <summary> Gets an array of all the notifications in this objects
		/// notification list.
		/// 
		/// </summary>
		/// <returns> Notification[] -- all notifications in this object's
		/// notification list.
		/// </returns>
		public virtual Notification[] getNotes()
		{
			return (Notification[]) notes.toArray(new Notification[notes.size()]);
		}
		
		/// <summary> Gets an array of all files on the file list.
		/// 
		/// </summary>
		/// <returns> File[] -- all files on the file list.
		/// </returns>
		public virtual java.io.File[] getImplementedFiles()
		{
			return (java.io.File[]) implementedFiles.toArray(new java.io.File[implementedFiles.size()]);
		}
		
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
