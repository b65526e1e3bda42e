/*
 * A user: login name, full name, optional group id and group name, mail, and a nullable web flag.
 */
namespace VelroVel.DTO
{
    public class DTOUtente
    {
        public int Id { get; set; }

        public string Nome { get; set; }

        public string NomeCompleto { get; set; }

        public int? Gruppo { get; set; }

        public string NomeGruppo { get; set; }

        public string eMail { get; set; }

        public bool? isWeb { get; set; }
    }
}
