using System;
using System.Collections.Generic;
using System.Linq;

namespace TalroLor.Repository
{
    /// <summary>
    /// Le immagini degli articoli (percorsi dei file in tabArticoli: Immagine la copertina, Immagine2..5 le
    /// aggiuntive). Le aggiuntive inviate hanno la chiave "ImmagineArticolo" con il percorso in Info.
    /// </summary>
    public class RepositoryImage
    {
        public class ImmagineSincronizzata
        {
            public string Percorso { get; set; }

            public int? remoteId { get; set; }
        }

        private readonly string connString;

        public RepositoryImage(string connString)
        {
            this.connString = connString;
        }

        /// <summary>Il percorso della copertina, null se l'articolo non ne ha.</summary>
        public string getCoverImagePathFor(int idArticolo)
        {
            return Db.Leggi(connString, "select Immagine from dbo.tabArticoli where IdArticolo = @id",
                r => r["Immagine"] as string, "@id", idArticolo).FirstOrDefault();
        }

        private List<string> Aggiuntive(int idArticolo)
        {
            return Db.Leggi(connString, "select Immagine2, Immagine3, Immagine4, Immagine5 from dbo.tabArticoli where IdArticolo = @id",
                    r => new[] { r["Immagine2"], r["Immagine3"], r["Immagine4"], r["Immagine5"] }, "@id", idArticolo)
                .SelectMany(x => x).OfType<string>().Where(p => !string.IsNullOrWhiteSpace(p)).ToList();
        }

        private List<ImmagineSincronizzata> Inviate(int idArticolo)
        {
            return Db.Leggi(connString, "select Info, RemoteKey from dbo.tabWeb_AssociationKeys where LocalKey = @id and Entity = @entity order by id",
                r => new ImmagineSincronizzata { Percorso = r["Info"] as string, remoteId = Db.Intero(r["RemoteKey"]) }, "@id", idArticolo, "@entity", "ImmagineArticolo");
        }

        /// <summary>Le aggiuntive non ancora inviate.</summary>
        public List<string> GetImagesPathNotYetSynced(int idArticolo)
        {
            List<string> inviate = Inviate(idArticolo).Select(i => i.Percorso).ToList();
            return Aggiuntive(idArticolo).Where(p => !inviate.Contains(p)).ToList();
        }

        /// <summary>Le aggiuntive già inviate e ancora presenti, con il loro ID nel negozio.</summary>
        public List<ImmagineSincronizzata> GetAlreadySyncedImagesInfo(int idArticolo)
        {
            List<string> locali = Aggiuntive(idArticolo);
            return Inviate(idArticolo).Where(i => locali.Contains(i.Percorso)).ToList();
        }

        /// <summary>ID nel negozio e percorso delle immagini inviate che l'articolo non ha più.</summary>
        public List<Tuple<long, string>> GetDeletedImagesInfo(int idArticolo)
        {
            List<string> locali = Aggiuntive(idArticolo);
            return Inviate(idArticolo).Where(i => !locali.Contains(i.Percorso))
                .Select(i => Tuple.Create((long)i.remoteId.Value, i.Percorso)).ToList();
        }
    }
}
