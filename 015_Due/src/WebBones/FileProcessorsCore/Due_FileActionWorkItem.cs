/*
 * Entity Framework complex type that holds a StateDescription string marked for data-contract
 * serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Due.WebBones.FileProcessorsCore
{
    public class Due_FileActionWorkItem : System.Data.Objects.DataClasses.ComplexObject
    {
        // Fields...
        private String _StateDescription;

        // Constructors...
        public Due_FileActionWorkItem()
        {
        }

        // Properties...
        [DataMember]
        public String StateDescription
        {
            get
            {
                return this._StateDescription;
            }
            set
            {
                // Change notification is raised only when the new value differs by string
                // equality, so assigning the same text again raises nothing.
                if (this._StateDescription != value)
                {
                    this._StateDescription = value;
                    this.OnPropertyChanged("StateDescription");
                }
            }
        }

		
    }
}
