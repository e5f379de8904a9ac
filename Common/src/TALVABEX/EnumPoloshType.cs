namespace TALVABEX
{
   //一个代表遍历正则表达式结果节点的类型
   public enum EnumPoloshType : byte
   {
      stUndefined,      //未知
      stVar,            //变量
      stConst,          //常量
      stMid,            //中元算符
      stFunDis,         //函数分隔符
      stOPT,            //一元运算符
      stLeftBrackets,   //左括号
      stFunction,       //函数名称
      stFunDot,         //函数包含的点
      stFunParamCounts, //函数参数个数
      stLeftSqaBrackets,//中括号
   };
}
