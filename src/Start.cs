// Hands control straight to _SmallBasicProgram._Main, the program's single entry call.
_SmallBasicProgram._Main();
