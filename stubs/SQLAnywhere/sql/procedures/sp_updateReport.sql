-- Stand-in body of procedure sp_updateReport (stubs/SQLAnywhere).
UPDATE Reports SET Printer = @Printer, Directory = @Directory, Copies = @Copies, PrintCloseReportInd = @PrintCloseReportInd
WHERE MeterNumber = @MeterNumber AND Code = @Code;
