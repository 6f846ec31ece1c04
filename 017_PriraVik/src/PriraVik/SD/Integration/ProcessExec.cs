/*
 * Declares the Win32 token elevation type values and the TOKEN_ELEVATION layout, a single unsigned
 * flag, for interop.
 */
namespace PriraVik.SD.Integration
{
  #region Token elevation type
  internal enum TOKEN_ELEVATION_TYPE
  {
    TokenElevationTypeDefault = 1,
    TokenElevationTypeFull = 2,
    TokenElevationTypeLimited = 3
  }
  #endregion
  #region Define the TOKEN_ELEVATION Structure
  internal struct TOKEN_ELEVATION
  {
    public uint TokenIsElevated;
  }
  #endregion
}
