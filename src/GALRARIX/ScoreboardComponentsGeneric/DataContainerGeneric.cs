/*
 * Holds one value of DataType and raises DataChanged with the new value each time the public Data
 * setter runs. Readers that should not write can be given the ReadOnlyGeneric wrapper from
 * AsReadOnly, or can use the read-only Data member of ISourceGeneric.
 */
using System;
using System.Collections.Generic;

namespace GALRARIX.ScoreboardComponentsGeneric
{
    internal class DataContainerGeneric<DataType> : ISourceGeneric<DataType>
    {
        /// <summary>
        /// Created on the first AsReadOnly call and reused after that, so every later caller gets
        /// the same wrapper.
        /// </summary>
        private ReadOnlyGeneric<DataType> m_oReadOnly = null;
        private DataType m_oData;

        private event ISourceGeneric<DataType>.DataChangedEventHandler DataChangedEvent;
        public event ISourceGeneric<DataType>.DataChangedEventHandler DataChanged
        {
            // Synchronized locks on this instance, so concurrent add and remove calls cannot lose
            // a handler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                DataChangedEvent = (ISourceGeneric<DataType>.DataChangedEventHandler)Delegate.Combine(DataChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                DataChangedEvent = (ISourceGeneric<DataType>.DataChangedEventHandler)Delegate.Remove(DataChangedEvent, value);
            }
        }


        public DataContainerGeneric(DataType InitialValue) {
            this.m_oData = InitialValue;
        }


        public ReadOnlyGeneric<DataType> AsReadOnly() {
            if (m_oReadOnly == null)
                m_oReadOnly = new ReadOnlyGeneric<DataType>(this);
            
            return m_oReadOnly;
        }


        public DataType Data
        {
            get
            {
                return m_oData;
            }

            set
            {
                m_oData = value;
                // The event fires on every assignment, even when the new value equals the old one.
                OutputCachedData();
            }
        }


        DataType ISourceGeneric<DataType>.Data
        {
            get
            {
                return m_oData;
            }
        }


        void OutputCachedData()
        {
            // Copying to a local means a handler removed on another thread after the null check
            // cannot leave a null delegate to call.
            ISourceGeneric<DataType>.DataChangedEventHandler Handler = DataChangedEvent;
            if (Handler != null)
                Handler(this, m_oData);
        }


    }
}
