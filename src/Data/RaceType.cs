/*
 * Names seven race kinds with fixed integer values zero through six.
 */
namespace Sup.Data
{
  public enum RaceType
  {
    NORMAL = 0,
    TUTORIAL = 1,
    MAP_EDITOR = 2,
    EVENT = 3,
    OFFLINE = 4,
    NORMAL_OFFLINE = 5,
    FRIENDLY = 6
  }
}
