/*
 * Plain field holders: a pair of local and remote ids for a named entity, and a string tagged with
 * a language code.
 */
using TalroLor.Repository;

namespace TalroLor.Entities {
    public class AssociationKey
    {
        public int LocalKey;

        public int RemoteKey;

        public string Entity;
    }

    public class LocalizedString {

        public string language_code;

        public string localized_string;
    }
}
