NorlaRenExample.Run();
