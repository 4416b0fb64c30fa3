using Microsoft.VisualBasic.CompilerServices;
using System.Xml;

namespace H0302KC
{
    public static class mXml画面定義
    {
        public static string XmlSYOHN;
        public static string XmlBUMON;
        public static string XmlTENPO;
        public static string XmlSIIRE;
        public static string XmlTANTO;

        /// <summary>画面定義（名称と項目 2..13 の初期値・フォーカス・ガイダンス）を読む</summary>
        public static void subXml_Read(string strFile)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.Load(strFile);
            XmlElement xmlName = (XmlElement)xmlDoc.SelectSingleNode("/H0302KC/名称");
            XmlSYOHN = xmlName.GetAttribute("SYOHN");
            XmlBUMON = xmlName.GetAttribute("BUMON");
            XmlTENPO = xmlName.GetAttribute("TENPO");
            XmlSIIRE = xmlName.GetAttribute("SIIRE");
            XmlTANTO = xmlName.GetAttribute("TANTO");
            foreach (XmlElement xmlItem in xmlDoc.SelectNodes("/H0302KC/項目"))
            {
                int inti = Conversions.ToInteger(xmlItem.GetAttribute("No"));
                modH0302KC.gudt項目Data0302[inti].intInit = Conversions.ToInteger(xmlItem.GetAttribute("Init"));
                modH0302KC.gudt項目Data0302[inti].strNewSet = xmlItem.GetAttribute("NewSet");
                modH0302KC.gudt項目Data0302[inti].intFocus = Conversions.ToInteger(xmlItem.GetAttribute("Focus"));
                modH0302KC.gudt項目Data0302[inti].strMemo1 = xmlItem.GetAttribute("Memo1");
            }
        }
    }
}
