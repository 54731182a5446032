/*
 * Names five upgrade categories with explicit values zero through four.
 */
namespace Sup.Data
{
  public enum UpgradeType
  {
    POWER = 0,
    WEIGHT = 1,
    HANDLING = 2,
    SPEED = 3,
    NITRO = 4
  }
}
