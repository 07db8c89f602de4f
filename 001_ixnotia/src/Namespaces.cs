// 这些命名空间只出现在 using 行里，其中没有被使用的类型
namespace ixnotia.Includes { }
namespace ixnotia.Tools { }
namespace ixnotia.Utility { }
namespace ixnotia.Docks { }
