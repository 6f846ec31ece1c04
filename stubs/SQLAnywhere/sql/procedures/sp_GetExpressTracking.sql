-- Stand-in body of procedure sp_GetExpressTracking (stubs/SQLAnywhere).
SELECT Sequence, MeterNumber, Type, MeterNumber2, CurrentTrackingNumber, StartTrackingNumber, EndTrackingNumber, LastModified,
    CurrentTrackingNumber AS Tracking_Number, StartTrackingNumber AS Start_Tracking_Number, EndTrackingNumber AS End_Tracking_Number,
    LastModified AS Last_Modification_Date, Sequence AS Sequence_Number
FROM ExpressTracking
WHERE @MeterNumber IS NULL OR MeterNumber = @MeterNumber
ORDER BY MeterNumber, Sequence;
