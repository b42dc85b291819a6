#:project src/ValheimMod.csproj
#:property PublishAot=false
new ValheimMod.ValheimMod();
new Skills().OnDeath();
