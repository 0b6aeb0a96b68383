/*
 * Wraps a bool in its tag's hash check. Set stores the value and rehashes, Get validates the whole
 * tag before returning, and the implicit conversion reads without validating.
 */
using UnityEngine;

public class HackProofBool : HackProof {
  private bool mValue;

  public HackProofBool (string iTag) : this(false, iTag) {
  }

  public HackProofBool (bool iValue, string iTag, bool iUpdateHash = true) : base(iTag, iUpdateHash) {
    mValue = false;
    // Always rehashes here, whatever iUpdateHash was.
    Set(iValue, true);
  }

  public void Set (bool iValue, bool iIsCheck = true) {
    mValue = iValue;
    if(iIsCheck){
      UpdateHash(mTag);
    }
  }

  public bool Get () {
    CheckValid();
    return GetUncheck();
  }

  public bool GetUncheck () {
    return mValue;
  }

  protected override byte[] GetBytes () {
    return System.BitConverter.GetBytes(GetUncheck());
  }

  public static implicit operator bool (HackProofBool iValue){
    // Reads through GetUncheck, so CheckValid is not run on this path.
    return iValue.GetUncheck();
  }
}
