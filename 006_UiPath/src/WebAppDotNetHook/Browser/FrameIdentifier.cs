using System;

namespace WebAppDotNetHook.Browser
{
    // a CefSharp FrameId is a long - so let's be a bit safer here and do an object type encapsulated into an IEquatable
    // someday it can be repackaged / reused

    internal class FrameIdentifier : IEquatable<FrameIdentifier>
    {
        /// <summary>
        /// Wraps a non-null native id so that dictionaries compare frames by value.
        /// </summary>
        private FrameIdentifier(object identifier)
        {
            Identifier = identifier;
        }

        public object Identifier { get; }

        /// <summary>
        /// Null in gives null out. Callers must null-check, and GetHashCode depends on Identifier
        /// never being null.
        /// </summary>
        public static FrameIdentifier Create(object identifier)
        {
            if (identifier == null)
            {
                return null;
            }
            return new FrameIdentifier(identifier);
        }

        public bool Equals(FrameIdentifier other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Uses object.Equals on the boxed values, so a boxed long 5 and a boxed int 5 are not
            // equal. Native ids must keep one type.
            return Equals(Identifier, other.Identifier);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires an exact type match, so derived types are never equal.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((FrameIdentifier)obj);
        }

        public override int GetHashCode()
        {
            return Identifier.GetHashCode();
        }
    }
}
