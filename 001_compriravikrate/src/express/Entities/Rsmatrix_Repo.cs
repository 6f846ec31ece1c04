/*
 * Extends Rsmatrix_dtl with an array of rate scale strings.
 */
using System;
using java.io;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.priravik.rate.express.Entities
{
  [JavaInterfaces("1;java/io/Serializable;")]
  public class Rsmatrix_Repo : Rsmatrix_dtl, Serializable
  {
    private string[] ratescales;

    public virtual string[] getRatescales()
    {
      return ratescales;
    }

    public virtual void setRatescales(string[] _ratescales)
    {
      ratescales = _ratescales;
    }

    public Rsmatrix_Repo()
      : base()
    {
    }

    /// <summary>
    /// Copies only the ratescales reference, so both objects share one array. Inherited fields come
    /// from the parameterless base constructor, not from value.
    /// </summary>
    public Rsmatrix_Repo(Rsmatrix_Repo value)
      : base()
    {
      setRatescales(value.getRatescales());
    }
  }
}
