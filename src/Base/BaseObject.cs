/*
 * Root base class whose operators treat two nulls as equal and one null as unequal. In every other
 * case they defer to the virtual Equals, so a subclass override decides what == means.
 */
namespace TalriTro.Domain.Base
{
    public abstract class BaseObject
    {
        protected BaseObject()
        {
        }

        public static bool operator ==(BaseObject a, BaseObject b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
            {
                return true;
            }

            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(BaseObject a, BaseObject b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            // Here that is reference equality; Entity and ValueObject replace it.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
