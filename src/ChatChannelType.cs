/*
 * Holds a list of chat channels and compares it by content with another such list or with one
 * channel; order is ignored, and Equals and GetHashCode keep the reference defaults.
 */
using System;
using System.Collections.Generic;
using XLua;

public class ChatChannelType
{
	public ChatChannelType(params ChatChannel[] channel)
	{
		this._ch = new List<ChatChannel>();
		this._ch.AddRange(channel);
	}

	public ChatChannel[] ToArray()
	{
		return this._ch.ToArray();
	}

	/// <summary>
	/// Equal counts plus every lhs channel found in rhs: {A, B} equals {B, A}, and duplicates are
	/// not counted, so {A, A} also equals {A, B}.
	/// </summary>
	public static bool operator ==(ChatChannelType lhs, ChatChannelType rhs)
	{
		if (lhs._ch.Count != rhs._ch.Count)
		{
			return false;
		}
		foreach (ChatChannel item in lhs._ch)
		{
			if (!rhs._ch.Contains(item))
			{
				return false;
			}
		}
		return true;
	}

	public static bool operator !=(ChatChannelType lhs, ChatChannelType rhs)
	{
		return !(lhs == rhs);
	}

	public static bool operator ==(ChatChannelType lhs, ChatChannel rhs)
	{
		return lhs._ch.Count == 1 && lhs._ch.Contains(rhs);
	}

	public static bool operator !=(ChatChannelType lhs, ChatChannel rhs)
	{
		return !(lhs == rhs);
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public override bool Equals(object obj)
	{
		return base.Equals(obj);
	}

	public bool Contain(ChatChannel rhs)
	{
		return this._ch.Count > 0 && this._ch.Contains(rhs);
	}

	private List<ChatChannel> _ch;
}
