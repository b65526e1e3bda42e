namespace VelroVel.ORM
{
    /// <summary>
    /// Base of the classes that work on the database.
    /// </summary>
    public class BaseDALService
    {
        protected VelroVelModelContext GetVelroVelModelContext(DTOConnToken connessione)
        {
            return GlobalSettings.GetVelroVelModelContext(connessione);
        }
    }
}
