/*
 * Declares seven delegate types with the standard (object sender, EventArgs e) event-handler
 * shape, so any method of that shape can be bound to them.
 */
#region Using Derectives
using System;

#endregion

namespace IxvaTec.Encash.Grapes
{
    #region Public Delegates

    public delegate void CloseBagFormationDeligate(object sender, EventArgs e);

    /// <summary>
    /// Separate from the same-named delegate in the Directories namespace, which adds three Int16
    /// parameters, so the namespace in scope decides which one is meant.
    /// </summary>
    public delegate void GoBackToBagFormation(object sender, EventArgs e);

    public delegate void GotoControlInput(object sender, EventArgs e);

    public delegate void CloseHistoryControl(object sender, EventArgs e);

    public delegate void GoBackToSplash(object sender, EventArgs e);

    public delegate void GoToBagFormation(object sender, EventArgs e);

    public delegate void CloseInBagDelegate(object sender, EventArgs e);

    #endregion Public Delegates
}
