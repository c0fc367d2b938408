/*
 * Holds one access rule whose Read, Write and Delete setters raise PropertyChanged on every
 * assignment, even when the value does not change; Category, Guid and ObjectType change without
 * any notification.
 */
using System;
using System.ComponentModel;
using Cytato.Data.Modules.AUT.Data.Enums;

namespace Cytato.Data.Modules.AUT.Data
{
    public sealed class AccessRule : INotifyPropertyChanged
    {
        #region Properties

        private bool _delete;
        private bool _read;
        private bool _write;

        public string Category { get; set; }
        public string Guid { get; set; }
        public ObjectType ObjectType { get; set; }

        public bool Read
        {
            get => _read;
            set
            {
                _read = value;
                OnPropertyChanged("Read");
            }
        }

        public bool Write
        {
            get => _write;
            set
            {
                _write = value;
                OnPropertyChanged("Write");
            }
        }

        public bool Delete
        {
            get => _delete;
            set
            {
                _delete = value;
                OnPropertyChanged("Delete");
            }
        }

        #endregion

        #region Additional methods

        /// <summary>
        /// The null-conditional call skips raising the event when no handler is subscribed.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Assigns through the setters before any handler can be attached, so these three raise no
        /// event; ObjectType starts as Module.
        /// </summary>
        public AccessRule()
        {
            Read = true;
            Write = true;
            Delete = true;
            ObjectType = ObjectType.Module;
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
