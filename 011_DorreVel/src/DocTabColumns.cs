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
    public enum DocTabColumns
    {
        /// <summary>
        /// Positions follow declaration order starting at zero, with each field followed by its
        /// text.
        /// </summary>
        MeterNumber,
        Type,
        Orientation,
        LastModified,
        Field1,
        Field1Text,
        Field2,
        Field2Text,
        Field3,
        Field3Text,
        Field4,
        Field4Text,
        Field5,
        Field5Text,
        Field6,
        Field6Text,
        Field7,
        Field7Text,
        Field8,
        Field8Text,
        Field9,
        Field9Text,
        Field10,
        Field10Text,
        Field11,
        Field11Text,
        Field12,
        Field12Text,
        ReferenceFlag,
        LabelStockType,
        TotalDocTabLabelFlag
    }
}
