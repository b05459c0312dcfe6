// The code names the library under two roots, MD.* and GALRARIX.*: both name the one library.
global using MD = GALRARIX;
