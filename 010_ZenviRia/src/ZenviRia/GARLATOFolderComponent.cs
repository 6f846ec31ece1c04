/*
 * Asks dbGARLATOFolders to remove either the folder for a meter number or the folder for its
 * zero-appended form, and returns the store's success result.
 */
using PrivaRix;
using DorreVel;

namespace ZenviRia
{
    public class GARLATOFolderComponent
    {
        
         public bool RemoveFoldersMeterSpec(string mtrnumber)
         
         {
             // A new dbGARLATOFolders is created on each call, and its boolean result is passed
             // through unchanged.
             dbGARLATOFolders dbfolder = new dbGARLATOFolders();
             if (dbfolder.RemoveMeterSpecFolder(mtrnumber))
             {
                 return true;
             }
             else
             {
                 return false;
             }
         }

         public bool RemoveFoldersZeroAppendedMeterSpec(string mtrnumber)

         {
             dbGARLATOFolders dbfolder = new dbGARLATOFolders();
             if (dbfolder.RemoveZeroAppendedMeterSpecFolder(mtrnumber))
             {
                 return true;
             }
             else
             {
                 return false;
             }
         }
    }
}
