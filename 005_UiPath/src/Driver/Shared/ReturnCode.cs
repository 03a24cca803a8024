/*
 * Wraps an unsigned code with value equality: two instances are equal when they have the same
 * runtime type and code, == handles nulls on either side, and the hash is the code itself.
 * Implicit conversions let an instance be used as a uint or an int, and converting null throws.
 */
namespace UiPath.Driver.Shared
{
    internal class ReturnCode
    {
        public ReturnCode(uint code) => Code = code;

        public uint Code { get; }

        public override bool Equals(object obj)
            => Equals(obj as ReturnCode);


        public override int GetHashCode() => (int)Code;

        public bool Equals(ReturnCode p)
        {
            if (p is null)
            {
                return false;
            }
            if (ReferenceEquals(this, p))
            {
                return true;
            }
            if (GetType() != p.GetType())
            {
                return false;
            }

            return Code == p.Code;
        }

        public static bool operator ==(ReturnCode lhs, ReturnCode rhs) => lhs is not null ? lhs.Equals(rhs) : rhs is null;
        public static bool operator !=(ReturnCode lhs, ReturnCode rhs) => !(lhs == rhs);

        public static implicit operator uint(ReturnCode code) => code.Code;
        /// <summary>
        /// Codes above int.MaxValue wrap to negative in an unchecked context; for example,
        /// 0x80000000 becomes -2147483648.
        /// </summary>
        public static implicit operator int(ReturnCode code) => (int)code.Code;
    }
}
