// Stand-in for the licence manager's module codes (Due_Manager.KKTipoModulo). No caller names a
// member, so it has none; callers pass codes as numbers.
namespace Due_Manager
{
    public enum KKTipoModulo
    {
    }
}
