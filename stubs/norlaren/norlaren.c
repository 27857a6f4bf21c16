/*
 * Stand-in for the native anti-cheat module "norlaren" (a device driver and service that can't be
 * had here). It exports what NativeModule.UnityModule imports and answers through the callback with
 * the codes of NativeModule.MessageType, computed from what it is given. Built by
 * stubs/norlaren/norlaren.targets with gcc as libnorlaren.so.
 */
#include <stdio.h>

typedef void (*message_callback)(int type, const char *message, void *lParam);

enum {
	DownloadProgressValue = 0x0383,
	DownloadProgressString = 0x0384,
	LoadingError = 0x0386,
	LoadingSuccess = 0x0387,
	ClientConnected = 0x038E,
	ClientDisconnected = 0x038F,
};

static int loaded_game;

void Initialize(message_callback callback, void *lParam, int realmId, const unsigned char *userToken, int sizeOfUserToken)
{
	char message[128];
	int gameId = realmId >> 8;
	(void)userToken;
	(void)sizeOfUserToken;

	if (gameId == 0) {
		callback(LoadingError, "No game is registered under id 0.", lParam);
		return;
	}
	snprintf(message, sizeof message, "Downloading module for game %d... %d%%", gameId, 50);
	callback(DownloadProgressString, message, lParam);
	/* The value travels as the raw bytes of an int, read back by the caller as an Int32. */
	message[0] = 100;
	message[1] = 0;
	callback(DownloadProgressValue, message, lParam);
	loaded_game = gameId;
	snprintf(message, sizeof message, "Module loaded for game %d (installation %s).", gameId, (realmId & 1) ? "allowed" : "not allowed");
	callback(LoadingSuccess, message, lParam);
}

void SetUserToken(message_callback callback, void *lParam, void *reserved, const unsigned char *userToken, int sizeOfToken)
{
	char message[128];
	(void)reserved;
	(void)userToken;

	if (sizeOfToken > 0) {
		snprintf(message, sizeof message, "Client connected to game %d with a %d-byte token.", loaded_game, sizeOfToken);
		callback(ClientConnected, message, lParam);
	} else {
		callback(ClientDisconnected, "Client disconnected: empty token.", lParam);
	}
}

void Release(void)
{
}

void Terminate(void)
{
	loaded_game = 0;
}
