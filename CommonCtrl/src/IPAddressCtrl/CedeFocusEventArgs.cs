/*
 * Carries the data for a field giving up focus: the field's id plus a Direction and a Selection
 * value, each held behind a plain get/set property.
 */
using System;

namespace CommonCtrl.IPAddressCtrl
{
  /// <summary>
  /// Class that contains event args for CedeFocus event.
  /// </summary>
  class CedeFocusEventArgs : EventArgs
  {
    private int _fieldId;

    public int FieldId
    {
      get { return _fieldId; }
      set { _fieldId = value; }
    }
    private Direction _direction;

    public Direction Direction
    {
      get { return _direction; }
      set { _direction = value; }
    }
    private Selection _selection;

    public Selection Selection
    {
      get { return _selection; }
      set { _selection = value; }
    }

  }
}
