-- Stand-in body of procedure sp_InsertVCycleCounts (stubs/SQLAnywhere).
INSERT INTO VCycleCounts (MeterNumber, VCycleSequence, TBDVCycleSequence, GroundVCycleSequence, SPGVCycleSequence, SmartpostVCycleSequence)
VALUES (@MeterNumber, @VCycleSequence, @TBDVCycleSequence, @GroundVCycleSequence, @SPGVCycleSequence, @SmartpostVCycleSequence);
