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
    public enum SmartpostReturnsTrackingNumberColumns
    {
        /// <summary>
        /// Like SmartPostTrackingNumberColumns, with ReturnsAccountNumber added at position 2.
        /// </summary>
        Sequence,
        MeterNumber,
        ReturnsAccountNumber,
        Type,
        CurrentConfirmationNumber,
        StartConfirmationNumber,
        EndConfirmationNumber,
        LastModified,
        SmartPostReturnsAccountNumber
    }
}
