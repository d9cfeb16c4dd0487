/*
 * Tracks held keys in one static list shared by all callers; KeyDown skips duplicates, so a single
 * KeyUp removal clears a key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 全民英雄
{
	class KeyManger
	{
		//创建一个Keys类型的泛型列表
		static List<Keys> keylist = new List<Keys>();


		public static bool IsKeyDown(Keys key)//判断列表是否包含某个key
		{
			return keylist.Contains(key);//包含，则传回true
		}
		public static void KeyDown(Keys key)//添加key的方法
		{
			if (!keylist.Contains(key))//如果列表里没有这个key
			{
				keylist.Add(key);//添加这个key
			}
		}
		public static void KeyUp(Keys key)//删除key的方法
		{
			keylist.Remove(key);
		}
	}
}
