/*
 * Subclass of Plo4a with no members of its own, reusing h and set.
 */
namespace GALMEZA
{
    class cNaklon : Plo4a
    {
    }
}
