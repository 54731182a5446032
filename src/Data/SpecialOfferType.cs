/*
 * Names three special offer kinds, numbered zero to two explicitly.
 */
namespace Sup.Data
{
  public enum SpecialOfferType
  {
    BUNDLE_PACK = 0,
    MULTIPLE_CURRENCY_PACK = 1,
    STEP_PURCHASE = 2
  }
}
