<?php
// Stand-in for the institute's web service: the numbers of students, teachers and classes.
require __DIR__ . '/lib/common.php';

reply([
    'success' => true,
    'studentCount' => (int)query('SELECT COUNT(*) FROM students')->fetchColumn(),
    'teacherCount' => (int)query('SELECT COUNT(*) FROM teachers')->fetchColumn(),
    'classCount' => (int)query('SELECT COUNT(*) FROM classes')->fetchColumn(),
]);
