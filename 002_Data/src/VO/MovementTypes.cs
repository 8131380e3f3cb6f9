
/*
 * Two movement kinds stored as ints: Credit is 0, Debit is 1.
 */
namespace Data.VO
{
    public enum MovementTypes : int
    {
        Credit = 0,
        Debit = 1,
    }
}
