/*
 * Holds a tracking id that starts as an empty string; WithTrackingId replaces it only when the
 * value is not null, and returns the same object so calls can be chained.
 */
using TalriTro.Domain.Base;

namespace TalriTro.Domain.Base
{
    public class ApplicationData : Entity
    {
        public string TrackingId { get; protected set; }

        public ApplicationData()
        {
            TrackingId = "";
        }

        public ApplicationData WithTrackingId(string value)
        {
            if (value != null)
            {
                TrackingId = value;
            }
            return this;
        }
    }
}
