using System.Runtime.InteropServices; 

namespace CardTrees
			{ 
				public sealed unsafe class CardTrees
								{ 
 // InitTree initializes a tree. Treat it as treeToIntialize = null.
 public static void InitTree(void** tre)
 {
  *tre = null;
				 }

 // IsEmpty determines whether a tree is empty.
 public static byte IsEmpty(void* tre)
 {
  // A null pointer is the empty tree, the state InitTree sets.
  if(tre == null)
   return 1;
  else
   return 0;
 }

 // Lookup determines whether a tree contains a specific element.
 public static byte Lookup(void* tre, uint element)
 {
  // Reaching a null subtree means the element is absent. Recursion depth equals the length of the
  // search path.
  if(tre == null)
   return 0;
  else if(element < (*(TreeBlock*)tre).key)
   return Lookup((*(TreeBlock*)tre).left, element);
  else if(element > (*(TreeBlock*)tre).key)
   return Lookup((*(TreeBlock*)tre).right, element);
  else
   return 1;
 }

 // The recursive helper that appends the keys of a tree to a sequence in ascending order.
 internal static void LinkInOrder(void* staticLink, void* t, CardSequences.Sequence* sq)
 {
  // staticLink is passed down unchanged and never read here.
  if(t != null)
  {
   // Visiting the left subtree, then the key, then the right subtree appends keys in ascending
   // order, provided every left key is smaller and every right key larger, as Lookup also assumes.
   LinkInOrder(staticLink, (*(TreeBlock*)t).left, sq);
   CardSequences.CardSequences.LinkRight(sq, (*(TreeBlock*)t).key);
   LinkInOrder(staticLink, (*(TreeBlock*)t).right, sq);
  }
 }
				}

 // a custom type with either an element or the remaining part of a key sequence
 [StructLayout(LayoutKind.Explicit)]
 internal struct TreeRef
 {
  [FieldOffset(0)]
  internal unsafe void* Node;
  [FieldOffset(4)]
  internal uint remKey;
 }

 // The current facility for defining a tree and its basic operations.
 [StructLayout(LayoutKind.Explicit)]
 internal struct TreeBlock
 {
  [FieldOffset(0)]
  internal uint key; // key of the binary tree node
  [FieldOffset(8)]
  internal unsafe void *left; // left subtree
  [FieldOffset(16)]
  internal unsafe void *right; // right subtree
 }
			}
