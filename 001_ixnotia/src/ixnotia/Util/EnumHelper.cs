using System;
using System.Collections.Generic;
using System.Linq;

namespace ixnotia.Util
{
    public class EnumHelper
    {

        public static List<string> GetNameList(Type info)
        {
            return  Enum.GetNames(info).ToList();
        }
        public static List<int> GetValueList(Type key)
        {
            return Enum.GetValues(key).Cast<int>().ToList();

        }
        public static bool ExistQueryType(Type res,string cont)
        {
            // True when any enum name occurs inside cont, so "RedX" matches a name "Red"; the
            // match is case-sensitive.
            IEnumerable<string> list = from t in GetNameList(res)
                                       where cont.Contains(t)
                                       select t;
            return list.Count() > 0;
        }
        /// <summary>
        /// First throws InvalidOperationException when token equals no enum name exactly.
        /// </summary>
        public static int GetEnumValue(Type i,string token)
        {
            IEnumerable<int> oquery2 = from t in GetValueList(i)
                                        where token.Equals(Enum.ToObject(i, t).ToString())
                                        select t;
            return oquery2.First();

        }

    }
}
