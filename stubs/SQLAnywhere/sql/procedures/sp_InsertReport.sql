-- Stand-in body of procedure sp_InsertReport (stubs/SQLAnywhere).
INSERT INTO Reports (MeterNumber, Code, Printer, Directory, Copies, PrintCloseReportInd)
VALUES (@MeterNumber, @Code, @Printer, @Directory, @Copies, @PrintCloseReportInd);
