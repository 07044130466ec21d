namespace Xdimax { public class Sub20Enum {} public class Sub20 {} }
