/*
 * Holds the selection state of the channel mapping dialog: the two cursors, the point where the
 * mouse went down, the selected channel node and the selected row index. Clear resets every field
 * to its initial value, including row index -1, so the same instance can serve the next selection.
 */
using System.Drawing;
using System.Windows.Forms;
namespace Common
{
    //角色映射对话框的所有通道的参数
    //首先根据选中的通道类型是设备还是物理通道类型来切换光标及状态等的类型
    public class SelectMapInfo
    {
        private Cursor _selectCursor = null;     //设备选择类型的光标
        private Cursor _NoCursor = null;         //电子通道无法映射类型的光标
        private Point _MouseDownPoint = new Point();
        private MapNodeChl _CurrentChlNode = null;                //已经选中的通道类型，主PlusMain类型
        private int _rowIndex = -1;

        public Cursor SelectCursor { set { _selectCursor = value; } get { return _selectCursor; } }
        public Cursor NoCursor { set { _NoCursor = value; } get { return _NoCursor; } }
        public Point MouseDownPoint { set { _MouseDownPoint = value; } get { return _MouseDownPoint; } }
        public MapNodeChl CurrentChlNode { set { _CurrentChlNode = value; } get { return _CurrentChlNode; } }
        public int RowIndex { set { _rowIndex = value; } get { return _rowIndex; } }

        public void Clear()
        {
            _selectCursor = null;
            _NoCursor = null;
            _MouseDownPoint = new Point();
            _CurrentChlNode = null;
            _rowIndex = -1;
        }
    }

}
