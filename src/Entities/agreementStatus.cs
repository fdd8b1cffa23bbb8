/*
 * Implicit values: DISAGREED is 0, AGREED 1 and PAUSED 2, so reordering changes them.
 */
namespace TalriTro.Domain.Entities
{
    public enum agreementStatus
    {
        DISAGREED,
        AGREED,
        PAUSED
    }
}
