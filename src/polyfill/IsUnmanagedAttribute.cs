/*
 * Supplies the marker attribute the C# compiler applies to unmanaged-constrained type parameters.
 */
namespace System.Runtime.CompilerServices
{
    sealed class IsUnmanagedAttribute : System.Attribute
    {
        public IsUnmanagedAttribute()
        {
        }
    }
}
