/* Stand-in for the Windows shell and desktop (shell32.dll, user32.dll) under Mono:
   built as libshell32.so and libuser32.so beside the assemblies. */
void SHChangeNotify(long eventId, unsigned flags, void *item1, void *item2) {}
unsigned RegisterHotKey(void *hWnd, unsigned id, unsigned modifiers, unsigned vk) { return 1; }
unsigned UnregisterHotKey(void *hWnd, unsigned id) { return 1; }
