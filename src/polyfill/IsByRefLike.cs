/*
 * Supplies the marker attribute the C# compiler applies to ref struct types.
 */
namespace System.Runtime.CompilerServices
{
    sealed class IsByRefLikeAttribute : System.Attribute
    {
        public IsByRefLikeAttribute()
        {
        }
    }
}
