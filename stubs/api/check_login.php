<?php
// Stand-in for the institute's web service: checks the institute, user name and password (JSON body).
require __DIR__ . '/lib/common.php';

$in = json_input();
$user = query('SELECT username FROM users WHERE institute = ? AND username = ? AND password = ?',
    [$in['institute'] ?? '', $in['username'] ?? '', $in['password'] ?? ''])->fetch();
if (!$user) {
    reply(['success' => false, 'message' => 'Invalid institute, username or password.']);
}
reply(['success' => true, 'user' => ['username' => $user['username']]]);
