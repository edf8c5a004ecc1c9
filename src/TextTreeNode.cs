/*
 * Holds one node of a binary search tree whose keys are ordered by case-insensitive ordinal
 * comparison, with a key lookup that walks down from this node.
 */
using System;

public class TextTreeNode {
    protected string key;
    protected string value;
    protected TextTreeNode left;
    protected TextTreeNode right;
    protected TextTreeNode parent;
    private TextTreeNode(string _key, string _value){
        key = _key;
        value = _value;
    }
    public bool ContainsKey(string _key){
        // A zero result is a match, a negative one searches the left subtree and a positive one
        // the right; a missing child there ends the search with false.
        int result = string.Compare(_key, key, StringComparison.OrdinalIgnoreCase);
        if(result == 0){
            return true;
        }
        // if less than key;
        if(result < 0){
            if(left != null){
				return left.ContainsKey(_key);
            }
        }
        // if greater than key;
        else if(result > 0){
            if(right != null){
				return right.ContainsKey(_key);
            }
        }
        return false;
    }
}
