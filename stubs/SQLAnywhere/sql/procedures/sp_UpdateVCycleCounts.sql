-- Stand-in body of procedure sp_UpdateVCycleCounts (stubs/SQLAnywhere).
UPDATE VCycleCounts SET VCycleSequence = @VCycleSequence, TBDVCycleSequence = @TBDVCycleSequence, GroundVCycleSequence = @GroundVCycleSequence, SPGVCycleSequence = @SPGVCycleSequence, SmartpostVCycleSequence = @SmartpostVCycleSequence
WHERE MeterNumber = @MeterNumber;
