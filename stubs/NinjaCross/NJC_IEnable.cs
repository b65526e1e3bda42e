// Stand-in for the NinjaCross third-party class library (not available; this source is linked
// into 015_Due/Due.csproj): the interface 015_Due implements, with the one member it uses.
namespace NinjaCross.Classes.GenericInterfaces
{
    /// <summary>
    /// Something that can be switched on and off.
    /// </summary>
    public interface NJC_IEnable
    {
        bool Enabled { get; set; }
    }
}
