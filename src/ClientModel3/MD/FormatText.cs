/*
 * Formats a phone string by handing it to the formatter of the current application context.
 */
using System;
using LorriLio.Application;

// ReSharper disable once CheckNamespace
namespace ClientModel3.MD
{
	public static class FormatText
	{
		public static string FormatPhone(String phone)
		{
			return ((LorriLio.Common.Application.IApplicationContext3)ApplicationContext.Current).FormatText.FormatPhone(phone);
		}
	}    
}
