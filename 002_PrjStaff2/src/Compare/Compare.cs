// FormHoliday imports PrjStaff2.Compare but uses no type from it; the namespace is declared so
// that the using compiles.
namespace PrjStaff2.Compare
{
}
