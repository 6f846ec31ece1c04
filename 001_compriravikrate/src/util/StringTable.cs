/*
 * Keeps name-value data in the public Hashtable t, which the constructor creates empty, so t is
 * not null after construction.
 */
using java.io;
using java.util;

namespace com.priravik.rate.util
{
public class StringTable
{

    public Hashtable t;

    public StringTable()
    {
        t = new Hashtable();
    }

    public virtual string get(string name)
    {
        return null;
    }

    public virtual string get(string name, string defaultValue)
    {
        return null;
    }

    public virtual void put(string name, string value)
    {
    }

    public virtual void load(FileInputStream fstream)
    {
    }

    public virtual void load(string filename)
    {
    }
}
}
