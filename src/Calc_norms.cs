/*
 * Declares an empty class whose only constructor does nothing.
 */
namespace Normy_pitaniya
{
    class Calc_norms
    {
        public Calc_norms()
        {
        }
    }
}
