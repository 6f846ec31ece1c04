-- Stand-in body of procedure sp_GetConfigLog (stubs/SQLAnywhere).
SELECT MeterNbr, FieldName, UserLevel, DateTime, OldFieldValue, NewFieldValue, OldFieldValue AS PreviousFieldValue
FROM ConfigLog ORDER BY DateTime;
