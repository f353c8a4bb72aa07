/*
 * Pins the COM attributes of ISAFParams that late-bound callers depend on: interface identity,
 * dual dispatch, Item as default member and fixed dispatch IDs.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;
namespace Mellaria.SAF.SAFParamsTypeLib
{
    public class ComContractTests
    {
        [Fact]
        public void InterfaceKeepsTheComContractCallersBindTo()
        {
            var type = typeof(ISAFParams);
            Assert.Equal("2FA322F6-36F5-4887-BA71-A73EB651D01E", type.GetCustomAttribute<GuidAttribute>().Value);
            Assert.Equal(ComInterfaceType.InterfaceIsDual, type.GetCustomAttribute<InterfaceTypeAttribute>().Value);
            Assert.Equal("Item", type.GetCustomAttribute<DefaultMemberAttribute>().MemberName);
            // Dispatch ID 0 is DISPID_VALUE, so Item answers default-property calls.
            Assert.Equal(0, type.GetProperty("Item").GetCustomAttribute<DispIdAttribute>().Value);
            // -4 is DISPID_NEWENUM, which COM uses to enumerate the collection.
            Assert.Equal(-4, type.GetMethod("NewEnum").GetCustomAttribute<DispIdAttribute>().Value);
            Assert.False(type.GetProperty("Value").GetCustomAttribute<ComVisibleAttribute>().Value);
        }
    }
}
