/*
 * Carries the details of a data item change through an event: the kind of event, the affected
 * field's name and the value it held before.
 */
using System;

namespace Hand.Fendevio.Lambda
{
    public class DataItemEventArgs : EventArgs
    {
        public readonly EventType eventType;
        public readonly String fieldName;
        public readonly String oldData;

        public DataItemEventArgs(EventType eventType_, String fieldName_, String oldData_)
        {
            this.eventType = eventType_;
            this.fieldName = fieldName_;
            this.oldData = oldData_;

        }

    }

}
