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
        TotalDocTabLabelFlag,
        Meter_Number,
        Doc_Tab_Type,
        Last_Modification_Date,
        Field_1,
        Field_2,
        Field_3,
        Field_4,
        Field_5,
        Field_6,
        Field_7,
        Field_8,
        Field_9,
        Field_10,
        Field_11,
        Field_12,
        Field_1_Text,
        Field_2_Text,
        Field_3_Text,
        Field_4_Text,
        Field_5_Text,
        Field_6_Text,
        Field_7_Text,
        Field_8_Text,
        Field_9_Text,
        Field_10_Text,
        Field_11_Text,
        Field_12_Text
    }
}
