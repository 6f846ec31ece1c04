using System;

namespace DorreVel
{
    /// <summary>
    /// The enums in this file constitute the columns of the DataTables 
    /// they're named after.  They are to be used as indices of any objects of the
    /// corresponding DataTable.  For example, AutoCloseColumns should be used as an 
    /// index into an array returned from the database in the form of 
    /// datarow.ItemArray.
    /// 
    /// The purpose of these enums are to deprecate the practice of using
    /// hard-coded values as array indices.  By using these enums,
    /// GARLATOEntity classes gain some self-documentation.
    /// </summary>
    public enum ExpressTrackingNumberColumns
    {
        /// <summary>
        /// MeterNumber2 sits between Type and the tracking numbers, and the members after it count
        /// on that position.
        /// </summary>
        Sequence,
        MeterNumber,
        Type,
        MeterNumber2,
        CurrentTrackingNumber,
        StartTrackingNumber,
        EndTrackingNumber,
        LastModified,
        Tracking_Number,
        Start_Tracking_Number,
        End_Tracking_Number,
        Last_Modification_Date,
        Sequence_Number
    }
}
