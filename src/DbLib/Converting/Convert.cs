/*
 * Serialises a TableField array to an XML node whose root D holds one K element per field with its
 * config string, and reads such a node back by parsing each child's text; a null array gives null.
 */
using System;
using System.Xml;

namespace DbLib.Converting
{
 
	public class Convert
	{
		public Convert()
		{
		}

		public static XmlNode TableFieldToXml(TableField[] fields)
		{
			if(fields == null)
				return null;

			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<D></D>");

			foreach(TableField item in fields)
			{
				XmlElement element = doc.CreateElement("K");
				element.InnerText = item.ToConfigString();
				
				
				doc.DocumentElement.AppendChild(element);
			}

			return doc.DocumentElement;

		}

		public static TableField[] XmlToTableFields(XmlNode rootNode)
		{

			TableField[] keys = new TableField[rootNode.ChildNodes.Count];

			for(int i=0;i<keys.Length;i++)
			{
				XmlNode element = rootNode.ChildNodes[i];
				keys[i] = new TableField(null);
				keys[i].InitFromString(element.InnerText);
			
			}
			return keys;
		}
	}
}
