-- Stand-in body of procedure sp_GetICTLEntries (stubs/SQLAnywhere).
SELECT ICTLEntryName FROM ICTLEntries ORDER BY ICTLEntryName;
