using System;
using System.Windows.Forms;

namespace CommonCtrl.IPAddressCtrl
{
  /// <summary>
  /// Special key event arguments.
  /// </summary>
  class SpecialKeyEventArgs : EventArgs
  {
    /// <summary>
    /// Id of the field that raised the event.
    /// </summary>
    private int _fieldId;
    /// <summary>
    /// Id of the field where KeyCode was pressed.
    /// </summary>
    public int FieldId
    {
      get { return _fieldId; }
      set { _fieldId = value; }
    }

    /// <summary>
    /// Key that was pressed.
    /// </summary>
    private Keys _keyCode;
    public Keys KeyCode
    {
      get { return _keyCode; }
      set { _keyCode = value; }
    }

  }
}
