/*
 * Conditional-select instructions for multi-value registers, one each for string, int, decimal and
 * bool values. Execute reads the condition from BoolRegister at the first index. It copies the
 * multi-value register at the second index into the processor's matching Result field when the
 * condition is true, and the register at the third index otherwise.
 */
namespace ExprVM {
  #region ifs_m
  internal class ifs_m:if_base {
    public ifs_m(int registerIndex0,int registerIndex1,int registerIndex2 ):base( registerIndex0,  registerIndex1,  registerIndex2) {
    }
    public override void Execute(ExpressionProcessor p) {
      // Only ResultStrings is written, and only one of the two branch registers is read.
      p.ResultStrings=p.BoolRegister[_registerIndex0]?p.MultiStringRegister[_registerIndex1]:p.MultiStringRegister[_registerIndex2] ;
    }
  }
  #endregion

  #region ifi_m
  internal class ifi_m:if_base {
    public ifi_m(int registerIndex0,int registerIndex1,int registerIndex2 ):base( registerIndex0,  registerIndex1,  registerIndex2) {
    }
    public override void Execute(ExpressionProcessor p) {
      p.ResultInts=p.BoolRegister[_registerIndex0]?p.MultiIntRegister[_registerIndex1]:p.MultiIntRegister[_registerIndex2] ;
    }
  }
  #endregion

  #region ifd_m
  internal class ifd_m:if_base {
    public ifd_m(int registerIndex0,int registerIndex1,int registerIndex2 ):base( registerIndex0,  registerIndex1,  registerIndex2) {
    }
    public override void Execute(ExpressionProcessor p) {
      // The other Result fields keep their earlier values.
      p.ResultDecimals=p.BoolRegister[_registerIndex0]?p.MultiDecimalRegister[_registerIndex1]:p.MultiDecimalRegister[_registerIndex2] ;
    }
  }
  #endregion

  #region ifb_m
  internal class ifb_m:if_base {
    public ifb_m(int registerIndex0,int registerIndex1,int registerIndex2 ):base( registerIndex0,  registerIndex1,  registerIndex2) {
    }
    public override void Execute(ExpressionProcessor p) {
      // The condition comes from BoolRegister but the selected values come from MultiBoolRegister,
      // so the same index can point at unrelated registers.
      p.ResultBools=p.BoolRegister[_registerIndex0]?p.MultiBoolRegister[_registerIndex1]:p.MultiBoolRegister[_registerIndex2] ;
    }
  }
  #endregion

}
