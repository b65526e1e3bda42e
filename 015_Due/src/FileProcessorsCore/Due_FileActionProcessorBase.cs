/*
 * Abstract base for processors of Due_FileActionWorkItem records. Subclasses supply
 * ExecuteMarkAsProcessed and ExecuteMarkAsFailed, and MarkAsProcessed and MarkAsFailed wrap those
 * calls with progress text appended to the record's StateDescription. AppendStateDescription
 * builds that text, and in admin troubleshooting mode it prefixes the time elapsed since the
 * previous change, which SetStateDescription resets. The I18N and UX managers are cached in static
 * fields shared by every processor instance. The elapsed-time clock belongs to each instance and
 * runs across all the records it touches.
 */
using System;
using Due.Utils;
using Due.Sys;
using log4net;
using NinjaCross.Classes.Uniform.LogManager;
using NinjaCross.Classes.GenericInterfaces;
using Due.Settings;
using Due.Classes.Uniform.Settings;
using Due.Events;
using Due.Errors;
using System.Data.Objects.SqlClient;
using System.Messaging;
using System.Transactions;
using Due.Data;
using System.Data.Objects;
using Allineamento;
using Core.Classes.Data;
using Due.Globalization;
using Due.Catalog;

namespace Due.FileProcessorsCore
{
    public abstract class Due_FileActionProcessorBase : Due_UnifiedViewModelBaseManager, NJC_IEnable
    {
        /// <summary>
        /// Subclass hooks that store the outcome; MarkAsProcessed and MarkAsFailed call them
        /// between their two state appends.
        /// </summary>
        protected abstract void ExecuteMarkAsProcessed(Due.WebBones.FileProcessorsCore.Due_FileActionWorkItem updateRecord);
        protected abstract void ExecuteMarkAsFailed(Due.WebBones.FileProcessorsCore.Due_FileActionWorkItem updateRecord, Exception exc);

        private static ILog _log = LogManager.GetLogger(typeof(Due_FileActionProcessorBase));

        // Fields...
        private static Due_I18NManager _lazyI18NManager;

        private static Due_UXManager _lazyUXManager;

        /// <summary>
        /// The clock starts at construction, so the first elapsed time shown is measured from when
        /// the processor was created.
        /// </summary>
        private DateTime _lastStateDescriptionChange = DateTime.Now;

        // Constructors...
        public Due_FileActionProcessorBase()
        {
        }

        // Properties...
        public Due_CatalogManager CatalogManager
        {
            // Not cached: the manager is fetched from the pool on each access, unlike the two lazy
            // properties.
            get { return Due_ManagersPool.GetManager<Due_CatalogManager>(); }
        }

        public Due_I18NManager I18NManager
        {
            get
            {
                // A null from the pool is not kept as a result, so the lookup is repeated on the
                // next access.
                if (_lazyI18NManager == null)
                {
                    _lazyI18NManager = Due_ManagersPool.GetManager<Due_I18NManager>();
                }
                return _lazyI18NManager;
            }
        }

        private TimeSpan TimeFromLastStateDescriptionChange
        {
            get
            {
                return DateTime.Now - _lastStateDescriptionChange;
            }
        }

        public Due_UXManager UXManager
        {
            get
            {
                if (_lazyUXManager == null)
                {
                    _lazyUXManager = Due_ManagersPool.GetManager<Due_UXManager>();
                }
                return _lazyUXManager;
            }
        }

        // Methods...
        public void AppendStateDescription(Due_LogLevels logLevel, Due.WebBones.FileProcessorsCore.Due_FileActionWorkItem updateRecord, string stringToAppend)
        {
            // When the level is not loggable, the description stays unchanged and the elapsed-time
            // clock is not reset.
            if (!Due_LogUtils.CanLog(_log, logLevel))
            {
                return;
            }
            String result;
            if (UXManager.UserExperienceMode == Due_UXMode.AdminTroubleshootingGUI)
            {
                // For example, 2.5 seconds after the last change the appended line reads
                // "00:00:02.5000000: OK" followed by a newline, in TimeSpan's default format.
                result = updateRecord.StateDescription + TimeFromLastStateDescriptionChange + ": " + stringToAppend + Environment.NewLine;
            }
            else
            {
                result = updateRecord.StateDescription + stringToAppend + Environment.NewLine;
            }
            SetStateDescription(updateRecord, result);
        }

        protected void SetStateDescription(Due.WebBones.FileProcessorsCore.Due_FileActionWorkItem updateRecord, string stringToSet)
        {
            updateRecord.StateDescription = stringToSet;
            _lastStateDescriptionChange = DateTime.Now;
        }

        protected void MarkAsProcessed(Due.WebBones.FileProcessorsCore.Due_FileActionWorkItem updateRecord)
        {
            if (updateRecord == null)
            {
                throw new ArgumentNullException("Cannot mark a null update record as processed");
            }

            // Both appends use Info level, so with Info logging off the record gets no text but
            // the hook still runs. If the hook throws, the closing "OK" is never appended.
            AppendStateDescription(Due_LogLevels.Info, updateRecord, "Record '" + updateRecord + "') has been correctly handled, and will be marked as processed");
            ExecuteMarkAsProcessed(updateRecord);
            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("Record '{0}') has been correctly marked as processed", updateRecord);
            }
            AppendStateDescription(Due_LogLevels.Info, updateRecord, "OK");
        }

        protected void MarkAsFailed(Due.WebBones.FileProcessorsCore.Due_FileActionWorkItem updateRecord, Exception exc)
        {
            if (updateRecord == null)
            {
                throw new ArgumentNullException("Cannot mark a null update record as FAILED ");
            }

            AppendStateDescription(Due_LogLevels.Info, updateRecord, "Record '" + updateRecord + "') has NOT been correctly handled, and will be marked as FAILED");
            ExecuteMarkAsFailed(updateRecord, exc);
            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("Record '{0}') has been marked as FAILED", updateRecord);
            }
            // The final line is the exception message, or ERROR when no exception was passed.
            AppendStateDescription(Due_LogLevels.Info, updateRecord, exc == null ? "ERROR" : exc.Message);
        }

        #region "NJC_IEnable"
        /// <summary>
        /// Auto-property for NJC_IEnable; it starts as false and nothing here reads it.
        /// </summary>
        public bool Enabled
        {
            get;
            set;
        }

        #endregion
    }
}
