<?php
// Stand-in for the institute's web service: one student's names and photo URL (JSON body).
require __DIR__ . '/lib/common.php';

$in = json_input();
$student = query('SELECT studentID, FirstName, LastName, PhotoPath FROM students WHERE studentID = ?',
    [$in['studentID'] ?? ''])->fetch();
if (!$student) {
    reply(['status' => 'error', 'message' => 'Student not found!']);
}
if ($student['PhotoPath'] !== '') {
    $student['PhotoPath'] = 'http://' . $_SERVER['HTTP_HOST'] . '/' . $student['PhotoPath'];
}
reply(['status' => 'success'] + $student);
