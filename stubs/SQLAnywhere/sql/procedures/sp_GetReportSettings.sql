-- Stand-in body of procedure sp_GetReportSettings (stubs/SQLAnywhere).
SELECT MeterNumber, Code, Printer, Directory, Copies, PrintCloseReportInd, CAST(Code AS INT) AS ReportIndex
FROM Reports ORDER BY MeterNumber, Code;
