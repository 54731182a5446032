/*
 * Distinguishes two wheel roles, driving and guiding, numbered zero and one.
 */
namespace Sup.Data
{
  public enum WheelType
  {
    DRIVING = 0,
    GUIDING = 1
  }
}
