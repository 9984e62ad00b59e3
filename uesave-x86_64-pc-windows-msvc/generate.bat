cd uesave-x86_64-pc-windows-msvc
uesave.exe from-json -i template.json -o template.sav
