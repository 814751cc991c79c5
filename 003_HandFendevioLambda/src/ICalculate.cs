using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// One form's calculation. DataManager finds the implementations itself and runs those whose
    /// FormName is the form of a changed field or detail row, or the name given to ForcedInvokeCalculate.
    /// </summary>
    public interface ICalculate
    {
        string FormName { get; }

        void Calculate(DataManager D, EventArgs eventArgs_);
    }
}
