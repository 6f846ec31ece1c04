-- Stand-in body of procedure sp_GetALLICTLStatus (stubs/SQLAnywhere).
SELECT MeterNumber, ICTLEntryName, ICTLStatus FROM ICTLStatus ORDER BY MeterNumber, ICTLEntryName;
