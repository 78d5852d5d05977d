/*
 * Subclass of Plo4a that adds no members; it inherits h and set.
 */
namespace GALMEZA
{
    class Pole : Plo4a
    {
    }
}
