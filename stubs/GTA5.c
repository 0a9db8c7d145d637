/* Stand-in for the game: runs until its process is ended. */
#include <unistd.h>
int main(void) { pause(); return 0; }
