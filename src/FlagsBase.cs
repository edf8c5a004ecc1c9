/*
 * Keeps a set of integer flags in a list, free of duplicates as long as entries arrive through
 * SetFlag, CombineFlagsOr or the copy constructor from a set that has none. It offers union,
 * intersection, difference, membership and equality tests, plus a swap that moves a flag from one
 * number to another. LayerButtonInfo pairs two such sets with mesh data for a button.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FlagsBase
{
    protected List<int> flags;

    public FlagsBase()
    {
        flags = new List<int>();
    }

    /// <summary>
    /// Copies the list, so later changes to either object do not affect the other.
    /// </summary>
    public FlagsBase(FlagsBase _copyFlags)
    {
        flags = new List<int>(_copyFlags.flags);
    }

    public int Count
    {
        get { return flags.Count; }
    }

    public void SetFlag(int _flagNum, bool _on)
    {
        if (_on)
        {
            if (!flags.Contains(_flagNum))
            {
                flags.Add(_flagNum);
            }
        }
        else
        {
            if (flags.Contains(_flagNum))
            {
                flags.Remove(_flagNum);
            }
        }
    }

    public void CombineFlagsOr(FlagsBase _combineFlags)
    {
        for (int i = 0; i < _combineFlags.flags.Count; i++)
        {
            if (!flags.Contains(_combineFlags.flags[i]))
            {
                flags.Add(_combineFlags.flags[i]);
            }
        }
    }

    /// <summary>
    /// Intersects in place: after RemoveAt the index steps back, so the element shifted into slot i
    /// is checked too. Example: {1,2,3} AND {2} leaves {2}.
    /// </summary>
    public void CombineFlagsAnd(FlagsBase _combineFlags)
    {
        for (int i = 0; i < flags.Count; i++)
        {
            if (!_combineFlags.flags.Contains(flags[i]))
            {
                flags.RemoveAt(i);
                i--;
            }
        }
    }

    /// <summary>
    /// If exactly one of the two flags is set, it moves to the other number; if both or neither are
    /// set, nothing changes. Example: {4} with SwapFlags(4, 7) becomes {7}.
    /// </summary>
    public void SwapFlags(int _flag1, int _flag2)
    {
        int min = Mathf.Min(_flag1, _flag2);
        int max = Mathf.Max(_flag1, _flag2);

        bool minFlagged = flags.Contains(min);
        bool maxFlagged = flags.Contains(max);

        if (minFlagged)
        {
            if (!maxFlagged)
            {
                flags.Remove(min);
                flags.Add(max);
            }
        }
        else
        {
            if (maxFlagged)
            {
                flags.Remove(max);
                flags.Add(min);
            }
        }
    }

    /// <summary>
    /// True when every flag of the argument is set here, so an empty argument gives true, while
    /// CompareFlagsOr on an empty argument gives false.
    /// </summary>
    public bool CompareFlagsAnd(FlagsBase _compareFlags)
    {
        for (int i = 0; i < _compareFlags.flags.Count; i++)
        {
            if (!flags.Contains(_compareFlags.flags[i]))
                return false;
        }

        return true;
    }

    public bool CompareFlagsOr(FlagsBase _compareFlags)
    {
        for (int i = 0; i < _compareFlags.flags.Count; i++)
        {
            if (flags.Contains(_compareFlags.flags[i]))
                return true;
        }

        return false;
    }

    public void RemoveFlags(FlagsBase _removeFlags)
    {
        for (int i = 0; i < _removeFlags.flags.Count; i++)
        {
            if (flags.Contains(_removeFlags.flags[i]))
            {
                flags.Remove(_removeFlags.flags[i]);
            }
        }
    }

    /// <summary>
    /// Equal counts plus one-way containment amount to set equality only while neither list holds
    /// duplicates.
    /// </summary>
    public bool CompareFlags(FlagsBase _compareFlags)
    {
        if (flags.Count != _compareFlags.flags.Count)
            return false;

        for (int i = 0; i < flags.Count; i++)
        {
            if (!_compareFlags.flags.Contains(flags[i]))
                return false;
        }

        return true;
    }

    public bool CheckFlag(int _flag)
    {
        if (_flag < 0)
            return false;

        return flags.Contains(_flag);
    }

    public void ClearFlags()
    {
        flags.Clear();
    }

    public override string ToString()
    {
        string flagString = string.Empty;
        foreach (int i in flags)
        {
            if (flagString.Length > 0)
            {
                flagString += ",";
            }
            flagString += i.ToString();
        }
        return flagString;
    }
}

public struct LayerButtonInfo
{
    public FlagsBase hoverFlags;
    public FlagsBase selectedFlags;
    public Vector3 position;
    public List<Vector2> verts;
    public List<int> tris;
}
