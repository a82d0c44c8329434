// The namespace that 021 (belegEditSizable.4.cs) imports; nothing in it is used, so one type keeps the using valid.
namespace ortplzboxAPI.Controls {
    internal static class plzboxAPI {
    }
}
