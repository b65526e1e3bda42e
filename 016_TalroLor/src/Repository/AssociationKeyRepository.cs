using System.Linq;

namespace TalroLor.Repository
{
    /// <summary>
    /// Chiavi che legano un ID del gestionale all'ID del negozio, per tipo di entità (Entity) e, dove
    /// un elemento locale ha più corrispondenze (le immagini di un articolo), per Info (il percorso).
    /// </summary>
    public class AssociationKeyRepository
    {
        private readonly string connString;

        public AssociationKeyRepository(string connString)
        {
            this.connString = connString;
        }

        public int? GetRemoteIdBy(int localKey, string entity)
        {
            return Db.Leggi(connString, "select RemoteKey from dbo.tabWeb_AssociationKeys where LocalKey = @local and Entity = @entity order by id",
                r => Db.Intero(r["RemoteKey"]), "@local", localKey, "@entity", entity).FirstOrDefault();
        }

        public void SetAssociationKey(int localKey, int remoteKey, string entity)
        {
            SetAssociationKey(localKey, remoteKey, entity, null);
        }

        /// <summary>Una chiave per elemento locale (e Info): quella precedente è sostituita.</summary>
        public void SetAssociationKey(int localKey, int remoteKey, string entity, string info)
        {
            if (info == null)
            {
                removeAssociationKey(localKey, entity);
            }
            else
            {
                removeAssociationKey(localKey, entity, info);
            }
            Db.Esegui(connString, "insert into dbo.tabWeb_AssociationKeys (LocalKey, RemoteKey, Entity, Info) values (@local, @remote, @entity, @info)",
                "@local", localKey, "@remote", remoteKey, "@entity", entity, "@info", info);
        }

        /// <summary>Toglie tutte le chiavi dell'elemento locale per quell'entità.</summary>
        public void removeAssociationKey(int localKey, string entity)
        {
            Db.Esegui(connString, "delete from dbo.tabWeb_AssociationKeys where LocalKey = @local and Entity = @entity",
                "@local", localKey, "@entity", entity);
        }

        public void removeAssociationKey(int localKey, string entity, string info)
        {
            Db.Esegui(connString, "delete from dbo.tabWeb_AssociationKeys where LocalKey = @local and Entity = @entity and Info = @info",
                "@local", localKey, "@entity", entity, "@info", info);
        }

        /// <summary>Toglie la chiave per ID del negozio.</summary>
        public void RemoveAssociationKey(string entity, int remoteKey)
        {
            Db.Esegui(connString, "delete from dbo.tabWeb_AssociationKeys where RemoteKey = @remote and Entity = @entity",
                "@remote", remoteKey, "@entity", entity);
        }
    }
}
