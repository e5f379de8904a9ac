using System;

namespace CommonCtrl.IPAddressCtrl
{
  /// <summary>
  /// TextChangedEventArgs contains event data for TextChanged event.
  /// </summary>
  class TextChangedEventArgs : EventArgs
  {
    /// <summary>
    /// Field Id.
    /// </summary>
    private int _fieldId;

    /// <summary>
    /// Id of the field whose text changed. Text holds that field's contents.
    /// </summary>
    public int FieldId
    {
      get { return _fieldId; }
      set { _fieldId = value; }
    }

    /// <summary>
    /// Text in the field.
    /// </summary>
    private string _text;

    public string Text
    {
      get { return _text; }
      set { _text = value; }
    }

  }
}
