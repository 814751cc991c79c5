using System;
using System.Data;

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

    /// <summary>
    /// A calculation that also answers the entry of a detail row's column (formName_: the form of the
    /// cell entered) and changes only that row; DataManager.InvokePreProcedure runs it.
    /// </summary>
    public interface IPreProcedure
    {
        void PreProcedure(DataManager D_, string formName_, string columnName_, DataRow row_);
    }
}
