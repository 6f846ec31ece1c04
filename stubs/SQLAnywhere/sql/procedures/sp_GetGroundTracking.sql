-- Stand-in body of procedure sp_GetGroundTracking (stubs/SQLAnywhere).
SELECT Sequence, CurrentTrackingNumber, StartTrackingNumber, EndTrackingNumber, LastModified, CurrentShipmentNumber, StartShipmentNumber,
    EndShipmentNumber, CurrentConfirmationNumber, StartConfirmationNumber, EndConfirmationNumber
FROM GroundTracking ORDER BY Sequence;
