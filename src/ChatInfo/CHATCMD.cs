/*
 * Defines a base command type whose virtual excu does nothing unless overridden.
 */
using UnityEngine;

namespace ChatInfo
{
	internal class CHATCMD
	{
		public virtual void excu()
		{
		}
	}
}
