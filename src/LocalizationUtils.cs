using System.Collections.Generic;
using UnityEngine;

namespace Utils
{
	public static class LocalizationUtils
	{
		private static Dictionary<string, string> texts;
		private static Dictionary<string, string> replacementTexts = new Dictionary<string, string>();
		private static Dictionary<string, string> tempReplacementTexts = new Dictionary<string, string>();

		public static string Get(string key)
		{
			if(texts == null)
			{
				texts = new Dictionary<string, string>();
				foreach(string line in Resources.Load<TextAsset>("Localization").text.Split('\n'))
				{
					int separator = line.IndexOf('=');
					if(separator > 0)
					{
						texts[line.Substring(0, separator)] = line.Substring(separator + 1);
					}
				}
			}

			string text;
			if(texts.TryGetValue(key, out text) == false)
			{
				text = key;
			}
			foreach(Dictionary<string, string> replacements in new[] { tempReplacementTexts, replacementTexts })
			{
				foreach(KeyValuePair<string, string> replacement in replacements)
				{
					text = text.Replace("{" + replacement.Key + "}", replacement.Value);
				}
			}
			tempReplacementTexts.Clear();
			return text;
		}

		public static void SetReplacementText(string name, string text)
		{
			replacementTexts[name] = text;
		}

		public static void SetTempReplacementText(string name, string text)
		{
			tempReplacementTexts[name] = text;
		}
	}
}
