/*
 * Persisted entity linking a bag number to the client it is registered for; each setter stores the
 * value first and then raises a change notification, so listeners read the new value.
 */
using System;
using IxvaTec.Encash.DomainModel.Entities.Core;

namespace IxvaTec.Encash.DomainModel.Entities
{
    /// <summary>
    /// A bag number registered for a client.
    /// </summary>
    [Serializable]
    public class Bag : ActiveEntity<Bag>
    {
        private string _number;
        private Client _client;

        public virtual string Number
        {
            get { return _number; }
            set { _number = value; RaisePropertyChangedEvent(() => Number); }
        }

        public virtual Client Client
        {
            get { return _client; }
            // Only this reference is set here; the client's Bags list is left unchanged by this
            // setter.
            set { _client = value; RaisePropertyChangedEvent(() => Client); }
        }
    }
}
