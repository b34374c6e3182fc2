using System;
using IxvaTec.Encash.ComponentModel;

namespace IxvaTec.Encash.DomainModel.Entities.Core
{
    /// <summary>
    /// Base of every mapped entity: a Guid key, empty until the first save, and the soft-delete
    /// flag. Members are virtual so that NHibernate can proxy the entities.
    /// </summary>
    [Serializable]
    public abstract class Entity : NotificationObject, IEntity<Guid>
    {
        private Guid _id;
        private bool _isDeleted;

        public virtual Guid Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChangedEvent(() => Id);
            }
        }

        public virtual bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                _isDeleted = value;
                RaisePropertyChangedEvent(() => IsDeleted);
            }
        }
    }
}
