// 这些命名空间只出现在 using 行里，其中没有被使用的类型
namespace cs { }
namespace alvonor.Model { }
namespace SqlCollection { }
namespace ixnotia.DBUtility.Model { }
