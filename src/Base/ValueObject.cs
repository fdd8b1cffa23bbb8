/*
 * Base for value objects that are equal when their ordered equality components match one by one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalriTro.Domain.Base
{
    public abstract class ValueObject<T> : BaseObject where T : ValueObject<T>
    {
        protected ValueObject()
        {
        }

        protected abstract IEnumerable<object> GetEqualityComponents();

        private bool EqualsCore(ValueObject<T> other)
        {
            return GetEqualityComponents().SequenceEqual(other.GetEqualityComponents());
        }

        public override bool Equals(object obj)
        {
            // Because of the cast to T, an object of a different value type is never equal.
            var valueObject = obj as T;

            if (ReferenceEquals(valueObject, null))
            {
                return false;
            }

            return EqualsCore(valueObject);
        }

        public override int GetHashCode()
        {
            return GetEqualityComponents()
                .Aggregate(1, (current, obj) =>
                {
                    // For example, component hashes 5 and 7 give 1*23+5=28, then 28*23+7=651; a
                    // null component counts as 0.
                    return current * 23 + (obj?.GetHashCode() ?? 0);
                });
        }
    }
}
