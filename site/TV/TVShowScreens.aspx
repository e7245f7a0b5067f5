This is a marker file. It has been replaced by the precompilation tool, and should not be deleted.
