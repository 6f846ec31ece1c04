-- Stand-in body of procedure sp_GetReport (stubs/SQLAnywhere).
SELECT MeterNumber, Printer, Code, Directory, Copies, PrintCloseReportInd FROM Reports
WHERE @MeterNumber IS NULL OR MeterNumber = @MeterNumber
ORDER BY MeterNumber, Code;
