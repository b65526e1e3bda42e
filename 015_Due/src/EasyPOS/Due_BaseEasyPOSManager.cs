/*
 * Concrete EasyPOS manager with no members of its own; what it offers comes from
 * Due_EntitiesBaseProvider bound to the Due_EntitiesDM data model.
 */
using System.Data.Objects;
using System.Transactions;
using Core.Classes.Data;
using Core.Classes.Utilities;
using Core.Classes.Utilities.Reflection;
using Due.Catalog;
using Due.Data;
using Due.Document;
using Due.Events;
using Due.Printers;
using Due.Sys;
using Due.Utils;
using Due.Errors;
using log4net;

namespace Due.EasyPOS
{
    public class Due_BaseEasyPOSManager : Due_EntitiesBaseProvider<Due_EntitiesDM>
    {
        // Constructors...
        public Due_BaseEasyPOSManager()
        {

        }

    }
}
