// Stand-in for the NinjaCross third-party class library (not available; this source is linked
// into 015_Due/Due.csproj): 015_Due imports this namespace of it but uses none of its types, so
// it is declared empty.
namespace NinjaCross.Classes.Uniform.LogManager { }
