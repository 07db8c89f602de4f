using System;
using System.Collections.Generic;
using System.Linq;

namespace ixnotia.Util
{
    public class EnumHelper
    {

        public static List<string> GetNameList(Type enumType)
        {
            return  Enum.GetNames(enumType).ToList();
        }
        public static List<int> GetValueList(Type enumType)
        {
            return Enum.GetValues(enumType).Cast<int>().ToList();

        }
        public static bool ExistQueryType(Type enumType,string text)
        {
            // True when any enum name occurs inside text, so "RedX" matches a name "Red"; the
            // match is case-sensitive.
            IEnumerable<string> list = from t in GetNameList(enumType)
                                       where text.Contains(t)
                                       select t;
            return list.Count() > 0;
        }
        /// <summary>
        /// First throws InvalidOperationException when name matches no enum member exactly.
        /// </summary>
        public static int GetEnumValue(Type enumType,string name)
        {
            IEnumerable<int> oquery2 = from t in GetValueList(enumType)
                                        where name.Equals(Enum.ToObject(enumType, t).ToString())
                                        select t;
            return oquery2.First();

        }

    }
}
