/*
 * Declares two delegates; the second also carries Int16 report-style, bar-code-type and
 * printer-type values besides the sender and event args.
 */
#region Using Directives

using System;

#endregion

namespace IxvaTec.Encash.Grapes.Directories
{
    #region Public Delegates

    public delegate void BackToBagFormation(object sender, EventArgs e);

    public delegate void GoBackToBagFormation(object sender, EventArgs e, Int16 reportStyle, Int16 barCodeType, Int16 printerType);

    #endregion Public Delegates
}
