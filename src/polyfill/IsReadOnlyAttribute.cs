/*
 * Supplies the marker attribute the C# compiler applies to readonly references and structs.
 */
namespace System.Runtime.CompilerServices
{
    sealed class IsReadOnlyAttribute : System.Attribute
    {
        public IsReadOnlyAttribute()
        { 
        }
    }
}
