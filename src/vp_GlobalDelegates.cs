// callback with no argument
public delegate void vp_GlobalCallback();

// callback with return value but no argument
public delegate R vp_GlobalCallbackReturn<R>();

// callback with return value and one argument
public delegate R vp_GlobalCallbackReturn<T, R>(T arg1);

// callback with return value and two arguments
public delegate R vp_GlobalCallbackReturn<T, U, R>(T arg1, U arg2);

// callback with return value and three arguments
public delegate R vp_GlobalCallbackReturn<T, U, V, R>(T arg1, U arg2, V arg3);

// callback with one argument
public delegate void vp_GlobalCallback<T>(T arg1);

// callback with two arguments
public delegate void vp_GlobalCallback<T, U>(T arg1, U arg2);

// callback with three arguments
public delegate void vp_GlobalCallback<T, U, V>(T arg1, U arg2, V arg3);
