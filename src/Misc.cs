/*
 * Declares an empty class Misc with no members or behavior.
 */
using System.Xml.Schema; 
using UnityEngine;

class Misc
{
}
