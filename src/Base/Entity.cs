/*
 * Identity-based base entity: equality and hashing depend only on the runtime type and the Id
 * string. CopyFrom transfers the other public property values between entities by reflection.
 */
using System;
using System.Reflection;


namespace TalriTro.Domain.Base
{
    public abstract class Entity : BaseObject
    {
        public String Id { get; protected set; }

        protected Entity()
        {
            // Each new entity gets a fresh GUID string as its Id.
            Id = Guid.NewGuid().ToString();
        }

        protected Entity(String id)
        {
            Id = id;
        }

        public override bool Equals(object obj)
        {
            var item = obj as Entity;

            if (ReferenceEquals(item, null))
            {
                return false;
            }

            if (ReferenceEquals(this, item))
            {
                return true;
            }

            if (this.GetType() != item.GetType())
            {
                return false;
            }

            // An empty Id never matches, not even another empty Id.
            if (Id.Equals(string.Empty) || item.Id.Equals(string.Empty))
            {
                return false;
            }

            // Other properties are ignored, so two DeviceCommonInfo objects with the same Id are
            // equal even if their fields differ.
            return Id.Equals(item.Id);
        }

        public override int GetHashCode()
        {
            return (GetType().ToString() + Id).GetHashCode();
        }

        public void CopyFrom(Entity source)
        {
            var sourceType = source.GetType();
            var thisType = this.GetType();

            foreach (var prop in sourceType.GetProperties())
            {
                if (prop != null && prop.Name != "Id")
                {
                    var targetProp = thisType.GetProperty(prop.Name);

                    if (targetProp != null)
                    {
                        targetProp.SetValue(this, prop.GetValue(source));
                    }
                }
            }
        }
    }
}
