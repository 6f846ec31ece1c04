/*
 * Typed wrapper around a java.util.ArrayList of LacCurCntryLoc_dtl records. The add and get
 * methods cast to and from that element type, while the list itself stays reachable through a
 * public field and a getter and setter. Both the list constructor and the setter keep the caller's
 * list object itself, so later changes on either side are seen by both.
 */
using System;
using com . ms . vjsharp . cor;
namespace com . priravik . rate . express . Entities {
    public class LacCurCntryLoc_dtlCollection : java . io . Serializable {
        [JavaFlags(0)]
public java.util.ArrayList theList;
        public   LacCurCntryLoc_dtlCollection() {
            theList = new java.util.ArrayList();
        }
        public   LacCurCntryLoc_dtlCollection ( java.util.ArrayList value ) {
            this . theList = value;
        }
        public virtual java.util.Iterator iterator() {
            return theList . listIterator ( );
        }
        public virtual int size() {
            return theList . size ( );
        }
        public virtual java.util.ArrayList getLacCurCntryLoc_dtlList() {
            return theList;
        }
        public virtual void setLacCurCntryLoc_dtlList ( java.util.ArrayList value ) {
            this . theList = value;
        }
        public virtual void add ( LacCurCntryLoc_dtl value ) {
            theList . add ( value );
        }
        public virtual void add ( int index , LacCurCntryLoc_dtl value ) {
            theList . add ( index , value );
        }
        public virtual LacCurCntryLoc_dtl get ( int index ) {
            // Throws if the element at index is not a LacCurCntryLoc_dtl, which can happen because
            // theList is public and accepts any object.
            return ((LacCurCntryLoc_dtl) (theList . get ( index )));
        }
        public virtual void remove ( int index ) {
            theList . remove ( index );
        }
        public virtual LacCurCntryLoc_dtl[] toArray() {
            // Passing a zero-length typed array makes toArray allocate a result of the element
            // type, so the cast succeeds.
            return ((LacCurCntryLoc_dtl[]) (theList . toArray ( new LacCurCntryLoc_dtl[0] )));
        }
        [JavaFlags(4227077)]
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
// base.MemberwiseClone makes a shallow copy, so the clone shares the same theList.
return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
public override string ToString() => com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
}
