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
    public enum CountColumns
    {
        /// <summary>
        /// The gap between 0 and 48 is deliberate; only these columns are named, and the table
        /// holds more columns.
        /// </summary>
        MeterNumber=0,
        VCycleSequence = 48,
        TBDVCycleSequence = 49,
        GroundVCycleSequence = 50,
        SPGVCycleSequence = 51,
        SmartpostVCycleSequence = 52

    }
}
