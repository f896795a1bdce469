/*
 * Serializable containers for translation grid data: a Langs holds two settings and a list of
 * LangsData rows, each a name plus its cell strings.
 */
using System;
using System.Collections.Generic;

namespace Pririza
{
    [Serializable]
    public class Langs
    {
        public string _LANG_CODE_ { get; set; }
        public bool RightToLeft { get; set; }
        public List<LangsData> List = new List<LangsData>();
    }

    [Serializable]
    public class LangsData
    {
        public string Name { get; set; }
        public List<string> Values = new List<string>();
    }
}
